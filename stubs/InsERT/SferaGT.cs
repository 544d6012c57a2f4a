// Stand-in for InsERT Subiekt GT Sfera and Navireo (the COM programs "InsERT.GT", "InsERT.Navireo"
// and the Subiekt object they start). Only the members that 003_lormeVan calls. Navireo keeps its
// login in memory; it is no ERP: documents and customers are not kept here.
using System;
using System.Runtime.InteropServices;

namespace InsERT
{
    public enum AutentykacjaEnum { gtaAutentykacjaWindows = 0, gtaAutentykacjaMieszana = 1 }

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

    /// <summary>Sfera GT: the login object that starts Subiekt.</summary>
    public class GT
    {
    }

    /// <summary>Navireo, created from its class id on an STA thread.</summary>
    [ComVisible(true), Guid("7ADA6F34-D3E1-4E92-B82F-1B14E8C081FD")]
    public class Navireo
    {
        public Okno Okno { get; } = new Okno { Widoczne = true };
        public Baza Baza { get; } = new Baza();
        public string Wersja { get; private set; } = string.Empty;
        public int MagazynId { get; set; }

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

        public void Zakoncz()
        {
            Baza.Nazwa = null;
        }
    }
}
