using System.Data;
using System.Data.SqlClient;
using emoToolKit.Eksport.Interface.GetDane;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// The shop's stock statuses and delivery times. No shop is set up yet: each download throws
    /// BrakSklepuException.
    /// </summary>
    public class statusy
    {
        public string ConnStr { get; private set; }
        public int Sklep { get; private set; }
        public SqlConnection Conn { get; private set; }
        public IGetDane Dane { get; private set; }
        /// <summary>The shop's web service type (settings web_typ); empty while no shop is set up.</summary>
        public string Webserwis { get; private set; } = string.Empty;

        public statusy(string connStr, int sklep, SqlConnection conn, IGetDane dane)
        {
            ConnStr = connStr;
            Sklep = sklep;
            Conn = conn;
            Dane = dane;
        }

        /// <summary>Delivery times of the shop (czas_Id, czas_Nazwa).</summary>
        public DataSet GETczasRealizacji()
        {
            throw new BrakSklepuException();
        }

        /// <summary>Stock statuses of the shop (stat_id, stat_nazwa).</summary>
        public DataSet GETDostepnoscProduktow()
        {
            throw new BrakSklepuException();
        }
    }
}
