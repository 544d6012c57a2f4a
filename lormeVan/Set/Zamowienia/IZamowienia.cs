using System;
using System.Collections.Generic;
using emo.Core.ERP;
using emo.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// An ERP order writer, one per program (see Fabryka.GetZamowienia).
    /// </summary>
    public interface IZamowienia : IDisposable
    {
        List<Linia> NoweLinie { get; set; }
        /// <summary>
        /// Nexo's setter casts with as, so a value that is not a Uchwyt leaves Conn null instead of
        /// throwing.
        /// </summary>
        object Conn { get; set; }
        object Trans { get; set; }
        string ErrMsg { get; set; }
        List<ImportDokumentu.WarehouseOrder> KolejnoscMagazynow { get; set; }
        ConnectionInfo ConnectionInfo { get; set; }
        int EventID { get; set; }

        bool Dodaj(Dane dane, Kontrahent.Adres adrDostawy);
        bool IsCompleted(int ID, string Numer);
        bool ObliczRotacje(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument);
        void DodajMMDoKolejki(WspolczynnikRotacji rotacja);
        int ZnajdzMagazyn(string nazwaMagazynu);
        string ZnajdzMagazynId(int idMagazynu);
        string GetNumber(int dokId);
        string GetNumberFa(int dokId);
        string GetNumberZam(int dokId);
        /// <summary>
        /// Not every writer supports all members. Nexo throws NotSupportedException here, and it
        /// returns false from the flag, parcel and payment changes.
        /// </summary>
        int GetFlag(int dokId);
        bool ZmienFlage(int dokId, int status, int idUstawienia, int UzytkownikId, string Dostawa, string Platnosc, int FlagaId, out string numer);
        bool ZmienNumerPrzesylki(SetPaczka dane, out string numer);
        bool ZmienPlatnosc(int dokId, List<UwagiPolaWlasne> pola, out string numer);
        bool ZmienStatusERP(int dokId, string status);
    }
}
