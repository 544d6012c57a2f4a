// Stand-in for InsERT Subiekt GT Sfera and Navireo (the COM programs "InsERT.GT", "InsERT.Navireo"
// and the Subiekt object they start). Only the members that 003_lormeVan calls. It keeps the login,
// and the documents (PZ, MM, offers) and customers handed to it, in memory while the program runs;
// it gives documents ids and numbers. No ERP database is written.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace InsERT
{
    public enum AutentykacjaEnum { gtaAutentykacjaWindows = 0, gtaAutentykacjaMieszana = 1 }
    public enum ProduktEnum { gtaProduktSubiekt = 1, gtaProduktNavireo = 2 }
    public enum SubiektDokumentStatusEnum { gtaSubiektDokumentStatusOdlozony = 5, gtaSubiektDokumentStatusWywolany = 6, gtaSubiektDokumentStatusWywolanyNa = 7 }

    /// <summary>The window of the COM program.</summary>
    public class Okno
    {
        public bool Widoczne { get; set; }
    }

    /// <summary>The database the COM program is logged in to.</summary>
    public class Baza
    {
        public string Nazwa { get; set; }
    }

    /// <summary>Sfera GT: the login object that starts the program (Uruchom gives Navireo, the same program as Subiekt).</summary>
    public interface _GT
    {
        Navireo Uruchom(int tryb, int opcje);
    }

    /// <summary>Sfera GT: the login object that starts Subiekt; Uruchom logs in with the values set on it.</summary>
    public class GT : _GT
    {
        public ProduktEnum Produkt { get; set; }
        public AutentykacjaEnum Autentykacja { get; set; }
        public string Serwer { get; set; }
        public string Baza { get; set; }
        public string Uzytkownik { get; set; }
        public string UzytkownikHaslo { get; set; }
        public string Operator { get; set; }
        public string OperatorHaslo { get; set; }

        public Navireo Uruchom(int tryb, int opcje)
        {
            if (string.IsNullOrEmpty(Serwer) || string.IsNullOrEmpty(Baza))
                throw new COMException("Nie podano serwera lub bazy danych.");
            if (string.IsNullOrEmpty(Operator))
                throw new COMException("Nieprawidłowy operator.");
            var s = new Navireo();
            s.Baza.Nazwa = Baza;
            return s;
        }
    }

    /// <summary>A customer of the program.</summary>
    public class Kontrahent
    {
        public int Identyfikator { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
    }

    /// <summary>The customers of the program, enumerable.</summary>
    public class KontrahenciKolekcja : IEnumerable
    {
        private readonly List<Kontrahent> lista;
        public KontrahenciKolekcja(List<Kontrahent> lista) { this.lista = lista; }
        public int Liczba { get { return lista.Count; } }
        public IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
    }

    public class KontrahenciManager
    {
        private readonly PamiecBazy dane;
        internal KontrahenciManager(PamiecBazy dane) { this.dane = dane; }
        public KontrahenciKolekcja OtworzKolekcje() { return new KontrahenciKolekcja(dane.Kontrahenci); }
        public Kontrahent Dodaj(string symbol, string nazwa)
        {
            var k = new Kontrahent { Identyfikator = dane.Kontrahenci.Count + 1, Symbol = symbol, Nazwa = nazwa };
            dane.Kontrahenci.Add(k);
            return k;
        }
    }

    /// <summary>A line of a document.</summary>
    public class SuPozycja
    {
        public object TowarId { get; set; }
        public decimal CenaNettoPrzedRabatem { get; set; }
        public decimal CenaBruttoPrzedRabatem { get; set; }
        public decimal IloscJm { get; set; }
        public int VatId { get; set; }
        public decimal RabatProcent { get; set; }
        public string Opis { get; set; }
    }

    public class SuPozycje : IEnumerable
    {
        internal readonly List<SuPozycja> lista = new List<SuPozycja>();
        public SuPozycja Dodaj(object towar)
        {
            var p = new SuPozycja { TowarId = towar };
            lista.Add(p);
            return p;
        }
        public int Liczba { get { return lista.Count; } }
        public IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
    }

    /// <summary>A document; Zapisz gives it its id and full number, Usun removes it.</summary>
    public class SuDokument
    {
        internal PamiecBazy dane;
        internal string Symbol;
        public int Identyfikator { get; private set; }
        public string NumerPelny { get; private set; }
        public string Tytul { get; set; }
        public string Podtytul { get; set; }
        public string Uwagi { get; set; }
        public int PoziomCenyId { get; set; }
        public bool LiczonyOdCenNetto { get; set; }
        public bool LiczonyOdCenBrutto { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime DataMagazynowa { get; set; }
        public DateTime DataOtrzymania { get; set; }
        public DateTime TerminRealizacji { get; set; }
        public string WalutaSymbol { get; set; }
        public decimal WalutaKurs { get; set; }
        public int KontrahentId { get; set; }
        public int OdbiorcaId { get; set; }
        public int MagazynId { get; set; }
        public int MagazynNadawczyId { get; set; }
        public int MagazynOdbiorczyId { get; set; }
        public int KategoriaId { get; set; }
        public string MiejsceWystawienia { get; set; }
        public string Wystawil { get; set; }
        public string Odebral { get; set; }
        public SubiektDokumentStatusEnum StatusDokumentu { get; set; }
        public SuPozycje Pozycje { get; } = new SuPozycje();
        public decimal WartoscNetto { get; private set; }

        public void Przelicz()
        {
            WartoscNetto = Pozycje.lista.Sum(p => Math.Round(p.CenaNettoPrzedRabatem * p.IloscJm * (100m - p.RabatProcent) / 100m, 2));
        }

        public void Zapisz()
        {
            if (Pozycje.Liczba == 0 && Symbol != "PZ")
                throw new COMException("Dokument nie zawiera pozycji.");
            Przelicz();
            if (Identyfikator == 0)
            {
                Identyfikator = dane.Dokumenty.Count + 1;
                NumerPelny = string.Format("{0} {1}/{2}", Symbol, dane.Dokumenty.Count(d => d.Symbol == Symbol) + 1, DataWystawienia.Year);
                dane.Dokumenty.Add(this);
            }
        }

        public void Zamknij()
        {
        }

        public void Usun(bool zwrot)
        {
            dane.Dokumenty.Remove(this);
        }
    }

    public class SuDokumentyManager
    {
        private readonly Navireo program;
        internal SuDokumentyManager(Navireo program) { this.program = program; }
        private SuDokument Nowy(string symbol)
        {
            return new SuDokument { dane = program.Dane, Symbol = symbol, MagazynId = program.MagazynId, DataWystawienia = DateTime.Now };
        }
        public SuDokument DodajPZ() { return Nowy("PZ"); }
        public SuDokument DodajMM() { return Nowy("MM"); }
        public SuDokument DodajOfertura() { return Nowy("OF"); }
        /// <summary>Loads a document by its id, or by its number ("ZM" plus id); null when there is none.</summary>
        public SuDokument Wczytaj(object dokument)
        {
            if (dokument is int)
                return program.Dane.Dokumenty.FirstOrDefault(d => d.Identyfikator == (int)dokument);
            string s = Convert.ToString(dokument);
            return program.Dane.Dokumenty.FirstOrDefault(d => d.NumerPelny == s || ("ZM" + d.Identyfikator) == s);
        }
    }

    /// <summary>What a program logged in to one database keeps: its documents and customers.</summary>
    internal class PamiecBazy
    {
        private static readonly Dictionary<string, PamiecBazy> bazy = new Dictionary<string, PamiecBazy>();
        public readonly List<SuDokument> Dokumenty = new List<SuDokument>();
        public readonly List<Kontrahent> Kontrahenci = new List<Kontrahent>();

        public static PamiecBazy Dla(string baza)
        {
            lock (bazy)
            {
                PamiecBazy m;
                if (!bazy.TryGetValue(baza ?? string.Empty, out m))
                    bazy[baza ?? string.Empty] = m = new PamiecBazy();
                return m;
            }
        }
    }

    /// <summary>Navireo, created from its class id on an STA thread.</summary>
    [ComVisible(true), Guid("7ADA6F34-D3E1-4E92-B82F-1B14E8C081FD")]
    public class Navireo
    {
        public Okno Okno { get; } = new Okno { Widoczne = true };
        public Baza Baza { get; } = new Baza();
        public string Wersja { get; private set; } = string.Empty;
        public int MagazynId { get; set; }
        internal PamiecBazy Dane { get { return PamiecBazy.Dla(Baza.Nazwa); } }
        public SuDokumentyManager SuDokumentyManager { get { return new SuDokumentyManager(this); } }
        public KontrahenciManager KontrahenciManager { get { return new KontrahenciManager(Dane); } }

        public void Zakoncz()
        {
            Baza.Nazwa = null;
        }

        /// <summary>Logs in to the ERP database on the server; the operator id must be positive.</summary>
        public void Zaloguj(string serwer, AutentykacjaEnum autentykacja, string uzytkownik, string haslo, string baza,
            string uzytkownikAplikacji, string hasloAplikacji, AutentykacjaEnum autentykacjaAplikacji, int operatorId, string hasloOperatora)
        {
            if (string.IsNullOrEmpty(serwer) || string.IsNullOrEmpty(baza))
                throw new COMException("Nie podano serwera lub bazy danych.");
            if (operatorId <= 0)
                throw new COMException("Nieprawidłowy operator.");
            Baza.Nazwa = baza;
            Wersja = "1.0";
        }
    }
}
