using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml;
using emoToolKit.Eksport.Interface.GetDane;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// The shop's categories: the category tree or configuration (PobierzXML) and sending a
    /// category (WyslijKategorie). No shop is set up yet: both fail with ErrMsg set.
    /// </summary>
    public class kategorie
    {
        public string Typ { get; private set; }
        public int Sklep { get; private set; }
        public SqlConnection Conn { get; private set; }
        public IGetDane Dane { get; private set; }
        public string ErrMsg { get; private set; } = string.Empty;
        /// <summary>The shop's id of the category last sent.</summary>
        public string IdKategoriiSklepowej { get; set; }
        /// <summary>The shop's id of the parent of the category last sent.</summary>
        public string RodzicKategorii { get; set; }
        public int IdRodzicaSklepowego { get; set; }
        public string RodzicKategoriiName { get; set; }

        public kategorie(string typ, int sklep, SqlConnection conn) : this(typ, sklep, conn, null)
        {
        }

        public kategorie(string typ, int sklep, SqlConnection conn, IGetDane dane)
        {
            Typ = typ;
            Sklep = sklep;
            Conn = conn;
            Dane = dane;
        }

        public bool PobierzXML(out XmlDocument xml)
        {
            xml = null;
            ErrMsg = BrakSklepuException.Komunikat;
            return false;
        }

        public bool WyslijKategorie(string nazwa, string opis, string symbol, List<CategoryLangHelper> jezyki)
        {
            ErrMsg = BrakSklepuException.Komunikat;
            return false;
        }
    }
}
