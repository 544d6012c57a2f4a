/*
 * Carries the settings for printing a document and its linked delivery note: numbers, user,
 * report, company and warehouse ids, output paths, printer name and chosen print templates. The
 * constructor sets every property except DokId, NumerWZ, DebugPrint and IdUstawienia, which keep
 * the language defaults of 0, null and false. A caller then overrides only the values that differ.
 */
using System.Collections.Generic;
using InsERT.Moria.ModelDanych;

namespace lormeVan.Set.Faktury
{
    public class IvoicePrintInput
    {
        #region Public Properties
        public int IsDetal
        {
            get; set;
        }
        public string InvoiceNumber
        {
            get; set;
        }
        public string AppPath
        {
            get; set;
        }
        public string PDFPath
        {
            get; set;
        }
        public int IdUzytkownika
        {
            get; set;
        }
        public int IdRaportu
        {
            get; set;
        }
        public int IdRaportuWZ
        {
            get; set;
        }
        public int WZId
        {
            get; set;
        }
        public string NumerWZ
        {
            get; set;
        }
        public int SUId
        {
            get; set;
        }
        public int IdFirmy
        {
            get; set;
        }
        public int IdMagazynu
        {
            get; set;
        }
        public int DokId
        {
            get; set;
        }
        public string PrintName
        {
            get; set;
        }
        public string WindowsUserName
        {
            get; set;
        }
        public bool DebugPrint
        {
            get; set;
        }
        public List<WzorzecWydruku> WybranyWzorzec
        {
            get; set;
        }
        public int IdUstawienia
        {
            get; set;
        }
        #endregion
        #region Constructors
        /// <summary>
        /// The values set here are hard-coded defaults. AppPath takes the value of
        /// Configuration.PrintPath at construction, so a later change to that setting does not
        /// reach instances that already exist.
        /// </summary>
        public IvoicePrintInput()
        {
            InvoiceNumber = string.Empty;
            WindowsUserName = string.Empty;
            InvoiceNumber = string.Empty;
            PDFPath = "ok";
            AppPath = Configuration.PrintPath;

            #region Domyślne Ustawienia
            IdUzytkownika = 3000001;
            IdRaportu = 32;
            IdRaportuWZ = 0;
            WZId = 0;
            SUId = 0;
            IdFirmy = 1;
            IdMagazynu = 1;
            // With no template list by default, any code that reads WybranyWzorzec must handle
            // null.
            WybranyWzorzec = null;
            PrintName = string.Empty;
            IsDetal = 0;
            #endregion
        }
        #endregion
    }
}
