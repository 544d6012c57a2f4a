namespace lormeVan.Set.Kontrahent
{
    /// <summary>
    /// A customer writer of one ERP (see Fabryka.GetKlient): finds, adds and changes customers,
    /// their addresses, phones and contact persons.
    /// </summary>
    public interface iKontrahent
    {
        /// <summary>
        /// ReplaceCompanyName and AlwaysAddNewDeliveryAddress share their names with flags in
        /// DaneInput; nothing in this interface copies values across.
        /// </summary>
        bool ReplaceCompanyName { get; set; }
        bool AlwaysAddNewDeliveryAddress { get; set; }
        int EventID { get; set; }
        bool IsCompany { get; set; }
        int CountryId { get; set; }
        string ErrMsg { get; set; }
        /// <summary>
        /// Conn and Trans are typed object so this one interface fits every ERP; the writer behind
        /// it decides what it accepts.
        /// </summary>
        object Conn { get; set; }
        object Trans { get; set; }

        int GetJednorazowy(string symbol, Dane dane, Adres adres, int FirmaId = 0);
        KontrahentSKU GetKontrahent(string nip, string mail, SearchType szukaj, string symbol, string telefon, string nazwa, bool withOutPhone, int FirmaId = 0);
        int GetKontrahent(string symbol, int FirmaId = 0);
        Adresy GetAdres(int kontrahent, TypAdresu typ, OpcjaSzukaj opcja = null);
        bool Dodaj(Dane d);
        bool DodajAdres(int kontrahent, Adres adr, TypAdresu typ);
        bool DodajPracownika(Pracownik p);
        bool DodajTelefon(Telefon t);
        bool ZmienAdres(int kontrahent, Adres adr, TypAdresu typ);
        bool ZmienKontrahenta(int kontrahent, Dane d);
        bool ZmienTelefon(Telefon t);
        int GetIdGrupy(string NazwaGrupy);
        bool ZmienPoleDodatkowe(string pole, string wartosc, int kontrahent);
        MailTelefon GetMailTelefon(int kontrahent, int adresHistoria);
    }
}
