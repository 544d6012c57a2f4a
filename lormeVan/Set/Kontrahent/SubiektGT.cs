/*
 * Looks up, creates and changes customer records, their addresses, contact persons and phone
 * numbers in the database reached through the subiekt_api helper classes, plus a few direct SQL
 * commands. Every method casts the shared Conn and Trans properties to SqlConnection and
 * SqlTransaction, so both must be set before any call, and all reads and writes run on that one
 * connection and transaction. Failures are reported through a false result and a message in
 * ErrMsg, which each add and change method clears on entry. A typical flow finds a customer with
 * GetKontrahent, creates one with Dodaj, which writes the new id back into the Dane object, and
 * then adds addresses with DodajAdres; adding a main address also creates blank correspondence and
 * delivery addresses when the customer has none.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using InsERT;
using System.Data;
using System.Data.SqlClient;
namespace lormeVan.Set.Kontrahent
{
    public class SubiektGT : iKontrahent
    {
        #region PRIVATE
        private bool _replaceCompanyName = false;
        private bool _alwaysAddNewDeliveryAddress = false;
        public bool ReplaceCompanyName { get => _replaceCompanyName; set => _replaceCompanyName = value; }
        public bool AlwaysAddNewDeliveryAddress { get => _alwaysAddNewDeliveryAddress; set => _alwaysAddNewDeliveryAddress = value; }

        /// <summary>
        /// Set to 30 by Dodaj when the chosen symbol already belongs to an existing customer; no
        /// other method here writes it.
        /// </summary>
        private int _eventId = 0;
        public int EventID { get => _eventId; set => _eventId = value; }

        public bool IsCompany { get => _isCompany; set => _isCompany = value; }
        public int CountryId { get => _countryId; set => _countryId = value; }
        /// <summary>
        /// Holds the country id resolved by the last DodajAdres call whose Kraj matched a country;
        /// ZmienAdres resolves a country too but does not store it here.
        /// </summary>
        private int _countryId = 0;
        private bool _isCompany = false;
        #endregion

        #region PUBLIC
        public string ErrMsg { get; set; }
        /// <summary>
        /// Typed as object but cast to SqlConnection in every method, so any other object type
        /// makes the calls throw InvalidCastException; Trans is cast to SqlTransaction the same way
        /// and attached to each command.
        /// </summary>
        public object Conn { get; set; }
        public object Trans { get; set; }

        #region GET

        /// <summary>
        /// Creates a new customer from dane together with an address, and returns the new id only
        /// when both steps succeed; otherwise it returns the result of the initial symbol lookup,
        /// or 0.
        /// </summary>
        public int GetJednorazowy(string symbol, Dane dane, Adres adres, int FirmaId = 0)
        {
            // The lookup is skipped, giving 0, when dane carries the one-time marker symbol; the
            // test reads dane.Symbol while the search uses the symbol argument.
            int idKht = dane.Symbol != "#Jednorazowy#" ? subiekt_api.sys.znajdzKontrahentaSymbol(symbol, (SqlConnection)Conn, (SqlTransaction)Trans) : 0;
            // Dodaj runs in every case and, on success, has already written the new id into
            // dane.Id, which the address call then uses.
            if (this.Dodaj(dane))
            {
                // GetTypAdresu maps the one-time type to code 1, and because the type is not the
                // main one, DodajAdres adds no blank correspondence or delivery address here.
                if (this.DodajAdres(dane.Id, adres, TypAdresu.jednorazowy))
                {
                    idKht = dane.Id;
                }
            }

            return idKht;
        }
        /// <summary>
        /// Tries the symbol first, then the tax number, then phone and email, stopping at the first
        /// branch whose input is non-empty. The result keeps Id 0 and an empty Symbol when nothing
        /// is found; for a found id the symbol is read back from the database.
        /// </summary>
        public KontrahentSKU GetKontrahent(string nip, string mail, SearchType szukaj, string symbol, string telefon, string nazwa, bool withOutPhone, int FirmaId = 0)
        {
            KontrahentSKU kontrahent = new KontrahentSKU() { Id = 0, Symbol = string.Empty };
            if (!String.IsNullOrEmpty(symbol))
            {
                kontrahent.Id = subiekt_api.sys.znajdzKontrahentaSymbol(symbol, (SqlConnection)Conn, (SqlTransaction)Trans);
                if (kontrahent.Id > 0)
                {
                    kontrahent.Symbol = subiekt_api.sys.GetSymbolKontrahenta(kontrahent.Id, (SqlConnection)Conn, (SqlTransaction)Trans);
                }
            }
            else if (!String.IsNullOrEmpty(nip))
            {
                // The tax number is normalised before every search in this branch: for example "PL
                // 123-456-32-18" loses its dashes, then every "PL", then outer spaces, giving
                // "1234563218".
                int count = subiekt_api.sys.znajdzKontrahentaCount(nip.Replace("-", String.Empty).Replace("PL", String.Empty).Trim(), (SqlConnection)Conn, (SqlTransaction)Trans);

                // An email narrows the match only when the search type asks for it, a mail is
                // given and more than one customer shares the tax number.
                if (szukaj == SearchType.czyNIPEmail && !String.IsNullOrEmpty(mail) && count > 1)
                {
                    kontrahent.Id = subiekt_api.sys.znajdzKontrahentaNIPEmail(nip.Replace("-", String.Empty).Replace("PL", String.Empty).Trim(), mail, (SqlConnection)Conn, (SqlTransaction)Trans);

                    if (kontrahent.Id > 0)
                    {
                        kontrahent.Symbol = subiekt_api.sys.GetSymbolKontrahenta(kontrahent.Id, (SqlConnection)Conn, (SqlTransaction)Trans);
                    }
                }
                // Likewise the name narrows the match when the search is by tax number and name.
                else if (szukaj == SearchType.czyNIPName && !String.IsNullOrEmpty(nazwa) && count > 1)
                {
                    kontrahent.Id = subiekt_api.sys.znajdzKontrahentaNIPNazwa(nip.Replace("-", String.Empty).Replace("PL", String.Empty).Trim(), nazwa, (SqlConnection)Conn, (SqlTransaction)Trans);
                    if (kontrahent.Id > 0)
                    {
                        kontrahent.Symbol = subiekt_api.sys.GetSymbolKontrahenta(kontrahent.Id, (SqlConnection)Conn, (SqlTransaction)Trans);
                    }
                }
                else
                {
                    // With one match, no narrowing data or another search type, the plain
                    // tax-number lookup is used; it also runs when count is 0.
                    kontrahent.Id = subiekt_api.sys.znajdzKontrahenta(nip.Replace("-", String.Empty).Replace("PL", String.Empty).Trim(), (SqlConnection)Conn, (SqlTransaction)Trans);
                    if (kontrahent.Id > 0)
                    {
                        kontrahent.Symbol = subiekt_api.sys.GetSymbolKontrahenta(kontrahent.Id, (SqlConnection)Conn, (SqlTransaction)Trans);
                    }
                }

            }
            else
            {
                // The phone search is tried only when phone search is allowed, a number is given
                // and the mail contains the fixed domain string.
                if (!withOutPhone && !String.IsNullOrEmpty(telefon) && mail.Contains("alliegro.com"))
                {
                    kontrahent.Id = subiekt_api.sys.znajdzKontrahentaTelefon(telefon, (SqlConnection)Conn, (SqlTransaction)Trans);
                }
                // An Id below 1 means the phone step was skipped or found nothing, so the mail is
                // searched among contact persons next.
                if (kontrahent.Id < 1 && !String.IsNullOrEmpty(mail))
                {
                    kontrahent.Id = subiekt_api.sys.znajdzKontrahentaEmailOsoba(mail, (SqlConnection)Conn, (SqlTransaction)Trans);
                }
                if (kontrahent.Id > 0)
                {
                    kontrahent.Symbol = subiekt_api.sys.GetSymbolKontrahenta(kontrahent.Id, (SqlConnection)Conn, (SqlTransaction)Trans);
                }
            }

            return kontrahent;
        }
        /// <summary>
        /// Returns the id and country of the main address (code 1) or the delivery address (code
        /// 11); for any other type Id and MiejsceDostawyId stay 0 and Kraj is left unset. The
        /// delivery branch searches with znajdzAdres2 while the main branch uses znajdzAdres.
        /// </summary>
        public Adresy GetAdres(int kontrahent, TypAdresu typ, OpcjaSzukaj opcja = null)
        {
            Adresy adres = new Adresy();
            adres.Id = 0;
            adres.MiejsceDostawyId = 0;
            if (typ == TypAdresu.glowny)
            {
                adres.Id = subiekt_api.sys.znajdzAdres(kontrahent, 1, (SqlConnection)Conn, (SqlTransaction)Trans);
                adres.Kraj = subiekt_api.sys.znajdzAdresKraj(kontrahent, 1, (SqlConnection)Conn, (SqlTransaction)Trans);
            }
            else if (typ == TypAdresu.dostawy)
            {
                adres.Id = subiekt_api.sys.znajdzAdres2(kontrahent, 11, (SqlConnection)Conn, (SqlTransaction)Trans);
                adres.Kraj = subiekt_api.sys.znajdzAdresKraj(kontrahent, 11, (SqlConnection)Conn, (SqlTransaction)Trans);
            }

            return adres;
        }
        /// <summary>
        /// Runs a stored procedure that can produce the next automatic customer symbol, returning
        /// it as a zero-padded number or an empty string when none was produced or an error
        /// occurred.
        /// </summary>
        private string GetAutoSubiekt()
        {
            string auto = string.Empty;
            try
            {
                using (SqlCommand objCmd = new SqlCommand("subiekt_getKontrahentAutoSubiekt", (SqlConnection)Conn))
                {
                    objCmd.Transaction = (SqlTransaction)Trans;
                    // The procedure name is sent as CommandType.StoredProcedure. All three parameters are
                    // InputOutput, so the command reads back what the server writes into them.
                    objCmd.CommandType = CommandType.StoredProcedure;
                    objCmd.Parameters.Add("@create", SqlDbType.Bit).Value = false;
                    objCmd.Parameters["@create"].Direction = ParameterDirection.InputOutput;
                    objCmd.Parameters.Add("@value", SqlDbType.Int).Value = 0;
                    objCmd.Parameters["@value"].Direction = ParameterDirection.InputOutput;
                    objCmd.Parameters.Add("@len", SqlDbType.Int).Value = 0;
                    objCmd.Parameters["@len"].Direction = ParameterDirection.InputOutput;
                    objCmd.ExecuteNonQuery();

                    bool created = false;
                    // The bit output converts to "True" or "False" through ToString; a DBNull
                    // value gives an empty string, so TryParse fails and created stays false.
                    bool.TryParse(objCmd.Parameters["@create"].Value.ToString(), out created);

                    if (created)
                    {
                        int value = 0, len = 0;
                        Int32.TryParse(objCmd.Parameters["@value"].Value.ToString(), out value);
                        Int32.TryParse(objCmd.Parameters["@len"].Value.ToString(), out len);

                        // Both outputs must be positive; for example value 42 with len 6 gives
                        // "000042", and a value with more digits than len is returned unpadded.
                        if (len > 0 && value > 0)
                        {
                            auto = value.ToString().PadLeft(len, '0');
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is kept in ErrMsg and the empty result makes Dodaj keep the symbol
                // already in Dane.
                this.ErrMsg = "Błąd: " + ex.Message;
                auto = string.Empty;
            }

            return auto;
        }
        #endregion

        #region ADD
        /// <summary>
        /// Builds a new customer record from d, checks its symbol for duplicates and inserts it; on
        /// success the new id is written into d.Id for later address and contact calls.
        /// </summary>
        public bool Dodaj(Dane d)
        {
            bool wynik = true;
            this.ErrMsg = string.Empty;

            subiekt_api.kontr.Kontrahent objK = new subiekt_api.kontr.Kontrahent();
            objK.Conn = (SqlConnection)Conn;
            objK.Trans = (SqlTransaction)Trans;
            // A new identity is taken before any field is set, so it exists even when the
            // duplicate check later rejects the record.
            objK.Kh_Id = subiekt_api.sys.Identity("kh_Id", (SqlConnection)Conn, (SqlTransaction)Trans);

            //Email
            objK.Kh_EMail = d.Mail;
            //PESEL
            objK.Kh_PESEL = d.PESEL;
            //REGON
            objK.Kh_REGON = d.REGON;

            // An error from GetAutoSubiekt stays in ErrMsg even when the insert then succeeds,
            // because ErrMsg was cleared before this call.
            if (d.SymbolAutoSubiekt)
            {
                string sym = GetAutoSubiekt();
                if (!string.IsNullOrEmpty(sym))
                {
                    d.Symbol = sym;
                }
            }

            // The first matching branch decides Kh_OdbDet: for example with OnlyCompany and
            // nowyDetal both true the flag is false, and the one-time marker overrides all
            // settings.
            if (d.Symbol == "#Jednorazowy#")
            {
                objK.Kh_OdbDet = false;
                objK.Kh_Jednorazowy = true;
            }
            else if (d.Ustawienia.OnlyCompany)
            {
                objK.Kh_OdbDet = false;
            }
            else if (d.Ustawienia.nowyDetal)
            {
                objK.Kh_OdbDet = true;
            }
            else if (d.Ustawienia.pustyNipDetal && d.NIP == string.Empty)
            {
                objK.Kh_OdbDet = true;
            }
            else
            {
                objK.Kh_OdbDet = !d.CzyFirma;
            }

            //Opiekun
            if (d.Ustawienia.Pracownik > 0 && d.Ustawienia.PracownikName != string.Empty)
            {
                objK.Kh_Kontakt = d.Ustawienia.PracownikName;
            }

            // Names are copied for one-time private customers as well, but only other private
            // customers are flagged as a person.
            if (!d.CzyFirma && !d.Ustawienia.OnlyCompany)
            {
                if (d.Symbol != "#Jednorazowy#")
                {
                    objK.Kh_Osoba = true;
                }
                objK.Kh_Imie = d.Imie;
                objK.Kh_Nazwisko = d.Nazwisko;
            }

            //oddzial w UE
            if (d.Ustawienia.czyNIPEU)
            {
                objK.Kh_PodVATZarejestrowanyWUE = true;
            }
            else
            {
                objK.Kh_PodVATZarejestrowanyWUE = false;
            }

            //Cennik kontrahenta
            objK.Kh_Cena = d.CennikKontrahenta;

            //rodzaj
            if (d.DostawcaOdbiorca || d.Symbol == "#Jednorazowy#")
            {
                // Kh_Rodzaj is 0 when DostawcaOdbiorca is set or the customer is one-time, and 2
                // otherwise.
                objK.Kh_Rodzaj = 0;
            }
            else
            {
                objK.Kh_Rodzaj = 2;
            }

            // With an automatic symbol, d.Symbol is used (the generated one, or the original when
            // generation gave nothing); otherwise companies get their tax number as the symbol and
            // private customers keep d.Symbol.
            objK.Kh_Symbol = d.SymbolAutoSubiekt ? d.Symbol : d.CzyFirma ? d.NIP : d.Symbol;
            // An existing customer with this symbol stops the insert, except for the two marker
            // symbols, which may repeat.
            if (subiekt_api.sys.znajdzKontrahentaSymbol(objK.Kh_Symbol, (SqlConnection)Conn, (SqlTransaction)Trans) > 0 && objK.Kh_Symbol != "#Nowy#" && objK.Kh_Symbol != "#Jednorazowy#")
            {
                wynik = false;
                this.EventID = 30;
                this.ErrMsg = string.Format("Kontrahent o symbolu '{0}' już istnieje", objK.Kh_Symbol);
            }
            else
            {
                if (d.CzyAdresDostawy)
                {
                    objK.Kh_AdresDostawy = true;
                }
                // A payment form id of 0 means none; otherwise the id is kept only when it has a
                // row in d.Platnosci whose kod is 0 or not a number.
                if (d.Ustawienia.FormaPlatnosci == 0)
                {
                    objK.Kh_IdFormaP = 0;
                }
                else
                {
                    int idFormaPlat = 00;
                    bool isShow = false;
                    // For example FormaPlatnosci 5 with a row id 5 and kod "0" stores 5, kod "3"
                    // stores 0, and no matching row stores 0; with several matching rows the last
                    // row's kod decides.
                    foreach (DataRow row in d.Platnosci.Select(String.Format("id = {0}", d.Ustawienia.FormaPlatnosci)))
                    {
                        isShow = true;
                        int.TryParse(row["kod"].ToString(), out idFormaPlat);
                    }

                    if (isShow && idFormaPlat == 0)
                    {
                        objK.Kh_IdFormaP = d.Ustawienia.FormaPlatnosci;
                    }
                    else
                    {
                        objK.Kh_IdFormaP = 0;
                    }
                }
                if (d.Ustawienia.Grupa > 0)
                {
                    objK.Kh_IdGrupa = d.Ustawienia.Grupa;
                }


                objK.Kh_IdRabat = 0;
                // Insert errors from the helper object are passed on through ErrMsg, and d.Id is
                // then left unchanged.
                if (!objK.Dodaj())
                {
                    wynik = false;
                    this.ErrMsg = "Błąd: " + objK.ErrMsg;
                }
                else
                {
                    d.Id = objK.Kh_Id;
                }
                objK = null;
            }
            return wynik;
        }

        /// <summary>
        /// Maps the address type to the code used in the database: main 1, correspondence 2,
        /// delivery 11; any other type, such as one-time, falls back to 1.
        /// </summary>
        private int GetTypAdresu(TypAdresu typ)
        {
            int wynik = 1;

            switch (typ)
            {
                case TypAdresu.glowny: wynik = 1; break;
                case TypAdresu.korepondencyjny: wynik = 2; break;
                case TypAdresu.dostawy: wynik = 11; break;
            }

            return wynik;
        }
        /// <summary>
        /// Inserts one address row for the customer with a fresh identity, resolves region and
        /// country ids by name, and when a main address is added, also creates blank correspondence
        /// and delivery addresses if they are missing.
        /// </summary>
        public bool DodajAdres(int kontrahent, Adres adr, TypAdresu typ)
        {
            this.ErrMsg = string.Empty;
            bool wynik = true;

            subiekt_api.kontr.Adres objA = new subiekt_api.kontr.Adres();
            objA.Conn = (SqlConnection)Conn;
            objA.Trans = (SqlTransaction)Trans;
            objA.Adr_Id = subiekt_api.sys.Identity("adr_ID", (SqlConnection)Conn, (SqlTransaction)Trans);
            objA.Adr_IdObiektu = kontrahent;
            objA.Adr_Kod = adr.KodPocztowy;
            objA.Adr_Miejscowosc = adr.Miasto;
            // Only the short name is cut to 50 characters; the full name is stored as given.
            if (adr.Nazwa.Length > 50)
            {
                objA.Adr_Nazwa = adr.Nazwa.Substring(0, 50);
            }
            else
            {
                objA.Adr_Nazwa = adr.Nazwa;
            }
            objA.Adr_NazwaPelna = adr.PelnaNazwa;
            objA.Adr_NIP = adr.NIP;
            objA.Adr_TypAdresu = GetTypAdresu(typ);
            objA.Adr_Symbol = adr.Symbol;

            objA.Adr_Ulica = adr.Ulica;
            objA.Adr_NrDomu = adr.NrDomu;
            objA.Adr_NrLokalu = adr.NrLokalu;
            objA.Adr_Telefon = adr.Telefon;

            //wojewodztwo
            if (!string.IsNullOrEmpty(adr.Wojewodztwo))
            {
                // The region id is set only when the lookup finds one; otherwise the field keeps
                // the helper object's default.
                int w = subiekt_api.sys.znajdzWojewodztwo(adr.Wojewodztwo, (SqlConnection)Conn, (SqlTransaction)Trans);
                if (w > 0)
                {
                    objA.Adr_IdWojewodztwo = w;
                }
            }

            //Panstwo
            if (adr.Kraj != string.Empty)
            {
                string kraj = adr.Kraj;
                // The country is looked up by name first and then by symbol, so either form of
                // Kraj is accepted; a hit is also stored in CountryId.
                int panstwo = subiekt_api.sys.znajdzPanstwo(kraj, (SqlConnection)Conn, (SqlTransaction)Trans);
                if (panstwo < 1)
                {
                    panstwo = subiekt_api.sys.znajdzPanstwoSymbol(kraj, (SqlConnection)Conn, (SqlTransaction)Trans);
                }
                if (panstwo > 0)
                {
                    objA.Adr_IdPanstwo = panstwo;
                    this.CountryId = panstwo;
                }
            }


            // For example Ulica "Lipowa" with NrDomu "5" gives "Lipowa 5", with NrLokalu "2" added
            // gives "Lipowa 5/2", and without NrDomu the street alone is used, even when NrLokalu
            // is set.
            if (adr.NrLokalu == string.Empty && adr.NrDomu != string.Empty)
            {
                objA.Adr_adres = String.Format("{0} {1}", adr.Ulica, adr.NrDomu);
            }
            else if (adr.NrLokalu != string.Empty && adr.NrDomu != string.Empty)
            {
                objA.Adr_adres = String.Format("{0} {1}/{2}", adr.Ulica, adr.NrDomu, adr.NrLokalu);
            }
            else
            {
                objA.Adr_adres = adr.Ulica;
            }

            if (!objA.Dodaj())
            {
                wynik = false;
                this.ErrMsg = "Błąd: " + objA.ErrMsg;
            }
            else
            {
                // The caller's Adres receives the new id except for correspondence addresses, so
                // the blank correspondence address added below does not change it.
                if (typ != TypAdresu.korepondencyjny)
                {
                    adr.Id = objA.Adr_Id;
                }
                // The recursive calls use the correspondence and delivery types, which never enter
                // these two branches, so the recursion stops after one level; all text fields are
                // set to empty strings before the insert reads them.
                if (typ == TypAdresu.glowny && subiekt_api.sys.znajdzAdres(kontrahent, 2, (SqlConnection)Conn, (SqlTransaction)Trans) <= 0)
                {
                    Adres noweA = new Adres();
                    noweA.KodPocztowy = string.Empty;
                    noweA.Kraj = string.Empty;
                    noweA.Symbol = string.Empty;
                    noweA.Miasto = string.Empty;
                    noweA.Nazwa = String.Empty;
                    noweA.NIP = string.Empty;
                    noweA.NrDomu = string.Empty;
                    noweA.NrLokalu = string.Empty;
                    noweA.PelnaNazwa = string.Empty;
                    noweA.Telefon = string.Empty;
                    noweA.Ulica = string.Empty;
                    if (!this.DodajAdres(kontrahent, noweA, TypAdresu.korepondencyjny))
                    {
                        wynik = false;
                        this.ErrMsg = "Błąd: " + objA.ErrMsg;
                    }
                }
                if (typ == TypAdresu.glowny && subiekt_api.sys.znajdzAdres(kontrahent, 11, (SqlConnection)Conn, (SqlTransaction)Trans) <= 0)
                {
                    Adres noweA = new Adres();
                    noweA.KodPocztowy = string.Empty;
                    noweA.Kraj = string.Empty;
                    noweA.Symbol = string.Empty;
                    noweA.Miasto = string.Empty;
                    noweA.Nazwa = String.Empty;
                    noweA.NIP = string.Empty;
                    noweA.NrDomu = string.Empty;
                    noweA.NrLokalu = string.Empty;
                    noweA.PelnaNazwa = string.Empty;
                    noweA.Telefon = string.Empty;
                    noweA.Ulica = string.Empty;
                    if (!this.DodajAdres(kontrahent, noweA, TypAdresu.dostawy))
                    {
                        wynik = false;
                        this.ErrMsg = "Błąd: " + objA.ErrMsg;
                    }
                }
            }
            return wynik;
        }
        /// <summary>
        /// Inserts a contact person under a fresh identity and links it to the customer id in
        /// p.Kontrahent.
        /// </summary>
        public bool DodajPracownika(Pracownik p)
        {
            this.ErrMsg = string.Empty;
            bool wynik = true;

            subiekt_api.kontr.Pracownik obj = new subiekt_api.kontr.Pracownik();
            obj.Conn = (SqlConnection)Conn;
            obj.Trans = (SqlTransaction)Trans;
            obj.Pk_Id = subiekt_api.sys.Identity("pk_Id", (SqlConnection)Conn, (SqlTransaction)Trans);
            obj.Pk_khId = p.Kontrahent;
            obj.Pk_Imie = p.Imie;
            obj.Pk_Nazwisko = p.Nazwisko;
            obj.Pk_Telefon = p.Telefon;
            obj.Pk_TelKomorka = p.TelefonKomorkowy;
            obj.Pk_EMail = p.Mail;

            if (!obj.Dodaj())
            {
                wynik = false;
                this.ErrMsg = "Błąd: " + obj.ErrMsg;
            }

            return wynik;
        }

        /// <summary>
        /// Inserts a phone number under a fresh identity, linked to an address id and always marked
        /// as not a fax.
        /// </summary>
        public bool DodajTelefon(Telefon t)
        {
            this.ErrMsg = string.Empty;
            bool wynik = true;

            subiekt_api.kontr.Telefon obj = new subiekt_api.kontr.Telefon();
            obj.Conn = (SqlConnection)Conn;
            obj.Transaction = (SqlTransaction)Trans;
            obj.Tel_id = subiekt_api.sys.Identity("tel_id", (SqlConnection)Conn, (SqlTransaction)Trans);
            obj.Tel_faks = false;
            obj.Tel_idadresu = t.IdAdresu;
            obj.Tel_nazwa = t.Nazwa;
            obj.Tel_numer = t.Numer;
            obj.Tel_podstawowy = t.CzyPodstawowy;
            obj.Tel_rodzaj = t.RodzajTelefonu;

            if (!obj.Dodaj())
            {
                wynik = false;
                this.ErrMsg = "Błąd: " + obj.ErrMsg;
            }

            return wynik;
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// Writes the customer's address of the given type, reusing the stored row's id when one is
        /// found and a fresh identity otherwise, then fills in the blank correspondence and
        /// delivery addresses for a main address just as DodajAdres does.
        /// </summary>
        public bool ZmienAdres(int kontrahent, Adres adr, TypAdresu typ)
        {
            this.ErrMsg = string.Empty;
            bool wynik = true;

            subiekt_api.kontr.Adres objA = new subiekt_api.kontr.Adres();
            objA.Conn = (SqlConnection)Conn;
            objA.Trans = (SqlTransaction)Trans;

            int a = subiekt_api.sys.znajdzAdres(kontrahent, GetTypAdresu(typ), (SqlConnection)Conn, (SqlTransaction)Trans);
            // Only ids greater than 1 are reused; the chosen id is also written back into adr.Id
            // for every type.
            adr.Id = objA.Adr_Id = a > 1 ? a : subiekt_api.sys.Identity("adr_ID", (SqlConnection)Conn, (SqlTransaction)Trans);
            objA.Adr_IdObiektu = kontrahent;
            objA.Adr_Kod = adr.KodPocztowy;
            objA.Adr_Miejscowosc = adr.Miasto;
            if (adr.Nazwa.Length > 50)
            {
                objA.Adr_Nazwa = adr.Nazwa.Substring(0, 50);
            }
            else
            {
                objA.Adr_Nazwa = adr.Nazwa;
            }
            objA.Adr_NazwaPelna = adr.PelnaNazwa;
            objA.Adr_NIP = adr.NIP;
            objA.Adr_TypAdresu = GetTypAdresu(typ);
            objA.Adr_Symbol = adr.Symbol;

            objA.Adr_Ulica = adr.Ulica;
            objA.Adr_NrDomu = adr.NrDomu;
            objA.Adr_NrLokalu = adr.NrLokalu;
            objA.Adr_Telefon = adr.Telefon;
            if (adr.NrLokalu == string.Empty && adr.NrDomu != string.Empty)
            {
                objA.Adr_adres = String.Format("{0} {1}", adr.Ulica, adr.NrDomu);
            }
            else if (adr.NrLokalu != string.Empty && adr.NrDomu != string.Empty)
            {
                objA.Adr_adres = String.Format("{0} {1}/{2}", adr.Ulica, adr.NrDomu, adr.NrLokalu);
            }
            else
            {
                objA.Adr_adres = adr.Ulica;
            }

            //wojewodztwo
            if (!string.IsNullOrEmpty(adr.Wojewodztwo))
            {
                int w = subiekt_api.sys.znajdzWojewodztwo(adr.Wojewodztwo, (SqlConnection)Conn, (SqlTransaction)Trans);
                if (w > 0)
                {
                    objA.Adr_IdWojewodztwo = w;
                }
            }

            //Panstwo
            if (adr.Kraj != string.Empty)
            {
                string kraj = adr.Kraj;
                int panstwo = subiekt_api.sys.znajdzPanstwo(kraj, (SqlConnection)Conn, (SqlTransaction)Trans);
                if (panstwo < 1)
                {
                    panstwo = subiekt_api.sys.znajdzPanstwoSymbol(kraj, (SqlConnection)Conn, (SqlTransaction)Trans);
                }
                if (panstwo > 0)
                {
                    objA.Adr_IdPanstwo = panstwo;
                }
            }

            // The row is written with the helper's change call even when a fresh identity was
            // taken above.
            if (!objA.Zmien())
            {
                wynik = false;
                this.ErrMsg = "Błąd: " + objA.ErrMsg;
            }
            else
            {
                // These branches repeat DodajAdres: they add blank correspondence and delivery
                // addresses only when the customer has none of that code.
                if (typ == TypAdresu.glowny && subiekt_api.sys.znajdzAdres(kontrahent, 2, (SqlConnection)Conn, (SqlTransaction)Trans) <= 0)
                {
                    Adres noweA = new Adres();
                    noweA.KodPocztowy = string.Empty;
                    noweA.Kraj = string.Empty;
                    noweA.Symbol = string.Empty;
                    noweA.Miasto = string.Empty;
                    noweA.Nazwa = String.Empty;
                    noweA.NIP = string.Empty;
                    noweA.NrDomu = string.Empty;
                    noweA.NrLokalu = string.Empty;
                    noweA.PelnaNazwa = string.Empty;
                    noweA.Telefon = string.Empty;
                    noweA.Ulica = string.Empty;
                    if (!this.DodajAdres(kontrahent, noweA, TypAdresu.korepondencyjny))
                    {
                        wynik = false;
                        this.ErrMsg = "Błąd: " + objA.ErrMsg;
                    }
                }
                if (typ == TypAdresu.glowny && subiekt_api.sys.znajdzAdres(kontrahent, 11, (SqlConnection)Conn, (SqlTransaction)Trans) <= 0)
                {
                    Adres noweA = new Adres();
                    noweA.KodPocztowy = string.Empty;
                    noweA.Kraj = string.Empty;
                    noweA.Symbol = string.Empty;
                    noweA.Miasto = string.Empty;
                    noweA.Nazwa = String.Empty;
                    noweA.NIP = string.Empty;
                    noweA.NrDomu = string.Empty;
                    noweA.NrLokalu = string.Empty;
                    noweA.PelnaNazwa = string.Empty;
                    noweA.Telefon = string.Empty;
                    noweA.Ulica = string.Empty;
                    if (!this.DodajAdres(kontrahent, noweA, TypAdresu.dostawy))
                    {
                        wynik = false;
                        this.ErrMsg = "Błąd: " + objA.ErrMsg;
                    }
                }
            }
            return wynik;
        }
        /// <summary>
        /// Loads the stored customer into the helper object, overwrites selected fields from d and
        /// saves it, so fields not touched here keep their stored values.
        /// </summary>
        public bool ZmienKontrahenta(int kontrahent, Dane d)
        {
            this.ErrMsg = string.Empty;
            bool wynik = true;
            subiekt_api.kontr.Kontrahent obj = new subiekt_api.kontr.Kontrahent();
            obj.Conn = (SqlConnection)Conn;
            obj.Trans = (SqlTransaction)Trans;
            obj.Kh_Id = kontrahent;
            // Przypisz fills obj from the database row with id kontrahent before any field is
            // changed.
            subiekt_api.kontr.Kontrahent.Przypisz(kontrahent, obj, (SqlConnection)Conn, (SqlTransaction)Trans, this.ErrMsg);
            // The email changes only for companies, when ChangeEmail is set and a new, different
            // mail is given.
            if (d.CzyFirma && d.ChangeEmail && d.Mail != string.Empty && d.Mail != obj.Kh_EMail)
            {
                obj.Kh_EMail = d.Mail;
            }
            // Empty REGON or PESEL values keep the stored ones, while the EU VAT flag below is
            // always overwritten.
            if (d.REGON != string.Empty)
            {
                obj.Kh_REGON = d.REGON;
            }
            if (d.PESEL != string.Empty)
            {
                obj.Kh_PESEL = d.PESEL;
            }
            //oddzial w UE
            if (d.Ustawienia.czyNIPEU)
            {
                obj.Kh_PodVATZarejestrowanyWUE = true;
            }
            else
            {
                obj.Kh_PodVATZarejestrowanyWUE = false;
            }

            // A private customer is marked as retail and as a person and gets the new names; a
            // company only has the retail flag cleared.
            if (!d.CzyFirma)
            {
                obj.Kh_OdbDet = true;
                obj.Kh_Osoba = true;
                obj.Kh_Imie = d.Imie;
                obj.Kh_Nazwisko = d.Nazwisko;
            }
            else
            {
                obj.Kh_OdbDet = false;
            }
            // The recipient id points to the customer itself.
            obj.Kh_IdOdbiorca = kontrahent;

            // The delivery-address flag is only ever set to true here, never cleared.
            if (d.CzyAdresDostawy)
            {
                obj.Kh_AdresDostawy = true;
            }



            if (!obj.Zmien())
            {
                wynik = false;
                this.ErrMsg = "Błąd: " + obj.ErrMsg;
            }
            return wynik;
        }
        /// <summary>
        /// Updates the phone with the same number on the same address, or adds it through
        /// DodajTelefon when none exists.
        /// </summary>
        public bool ZmienTelefon(Telefon t)
        {
            this.ErrMsg = string.Empty;
            bool wynik = true;

            subiekt_api.kontr.Telefon obj = new subiekt_api.kontr.Telefon();
            obj.Conn = (SqlConnection)Conn;
            obj.Transaction = (SqlTransaction)Trans;

            //jesli podstawowy ustaw na wszystkie inne adresu to nie bedzie
            if (t.CzyPodstawowy)
            {
                // When this number becomes primary, the primary flag is cleared on the address's
                // phones first, so that at most one primary number remains afterwards.
                obj.WyczyscPodstawowy(t.IdAdresu);
            }

            // The search matches by number and address id; 0 means no such phone.
            obj.Tel_id = obj.Szukaj(t.Numer, t.IdAdresu);
            if (obj.Tel_id == 0)
            {
                wynik = this.DodajTelefon(t);
            }
            else
            {
                obj.Tel_faks = false;
                obj.Tel_idadresu = t.IdAdresu;
                obj.Tel_nazwa = t.Nazwa;
                obj.Tel_numer = t.Numer;
                obj.Tel_podstawowy = t.CzyPodstawowy;
                obj.Tel_rodzaj = t.RodzajTelefonu;
                wynik = obj.Zmien();
            }

            return wynik;
        }
        #endregion

        #region MORE
        /// <summary>
        /// Resolves a group name to its id through the helper class.
        /// </summary>
        public int GetIdGrupy(string NazwaGrupy)
        {
            return subiekt_api.kontr.Kontrahent.GetIdGrupy(NazwaGrupy, (SqlConnection)Conn, (SqlTransaction)Trans);
        }
        /// <summary>
        /// Writes a text value into a single named column of one customer row, returning false with
        /// a message in ErrMsg when the column name is rejected or the command fails.
        /// </summary>
        public bool ZmienPoleDodatkowe(string pole, string wartosc, int kontrahent)
        {
            this.ErrMsg = string.Empty;
            bool success = false;
            // The column name is placed into the SQL text, not sent as a parameter, so only word
            // characters with optional square brackets pass: "kh_Pole1" and "[kh_Pole1]" are
            // accepted, while "kh Pole" or "a;b" are rejected.
            if (pole == null || !Regex.IsMatch(pole, @"^\[?\w+\]?$"))
            {
                this.ErrMsg = "Błąd: niepoprawna nazwa pola";
                return false;
            }
            try
            {
                using (SqlCommand objCmd = new SqlCommand(String.Format("UPDATE [dbo].[Kh__Kontrahent]  SET {0} = @value WHERE kh_Id = @kontrahent", pole), (SqlConnection)Conn))
                {
                    objCmd.Transaction = (SqlTransaction)Trans;
                    objCmd.CommandType = CommandType.Text;
                    // The value is sent as an NVarChar parameter of length 50.
                    objCmd.Parameters.Add("@value", SqlDbType.NVarChar, 50).Value = wartosc;
                    objCmd.Parameters.Add("@kontrahent", SqlDbType.Int).Value = kontrahent;
                    objCmd.ExecuteNonQuery();
                }
                success = true;
            }
            catch (Exception ex)
            {
                this.ErrMsg = "Błąd: " + ex.Message;
                success = false;
            }
            return success;
        }
        #endregion

        /// <summary>
        /// Returns the customer's email and the number found for the given address history id.
        /// </summary>
        public MailTelefon GetMailTelefon(int kontrahent, int adresHistoria)
        {
            MailTelefon m = new MailTelefon();
            m.Mail = string.Empty;
            m.Telefon = string.Empty;

            m.Mail = subiekt_api.kontr.Kontrahent.GetMail(kontrahent, (SqlConnection)Conn, (SqlTransaction)Trans);
            m.Telefon = subiekt_api.kontr.Telefon.GetNumer(adresHistoria, (SqlConnection)Conn, (SqlTransaction)Trans);

            return m;
        }

        /// <summary>
        /// Finds a customer id by symbol alone; the lookup helper decides what is returned when
        /// there is no match.
        /// </summary>
        public int GetKontrahent(string symbol, int FirmaId = 0)
        {
            return subiekt_api.sys.znajdzKontrahentaSymbol(symbol, (SqlConnection)Conn, (SqlTransaction)Trans);
        }
        #endregion
    }
}
