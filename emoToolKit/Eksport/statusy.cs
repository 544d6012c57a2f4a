using System.Data;
using System.Data.SqlClient;
using emoToolKit.Eksport.Interface.GetDane;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// The shop's order statuses (Wyslij), stock statuses and delivery times, through its web service
    /// (SklepREST); without a shop set up each download throws BrakSklepuException.
    /// </summary>
    public class statusy
    {
        public string ConnStr { get; private set; }
        public int Sklep { get; private set; }
        public SqlConnection Conn { get; private set; }
        public IGetDane Dane { get; private set; }
        /// <summary>The shop's web service type (settings web_typ); empty while no shop is set up.</summary>
        public string Webserwis { get; private set; } = string.Empty;

        /// <summary>The order status sender (Input, Wyslij) of the shop of that settings id.</summary>
        public statusy(string typ, int sklep, SqlConnection conn) : this(conn != null ? conn.ConnectionString : null, sklep, conn, null)
        {
            Typ = typ;
        }

        public string Typ { get; private set; }
        /// <summary>The status change Wyslij sends.</summary>
        public emoToolKit.Eksport.Interface.Status.Status Input { get; set; }
        public string ErrMsg { get; private set; } = string.Empty;

        /// <summary>
        /// Sends Input to the shop's web service (PUT {address}/orders/{id}/status, the shop's Webserwis
        /// settings); false with ErrMsg when no shop is set up or the shop refuses it.
        /// </summary>
        public bool Wyslij()
        {
            ErrMsg = string.Empty;
            try
            {
                new SklepREST(Conn, Sklep).Send("orders/" + Input.OrderId + "/status", SendHelperREST.TypeREST.PUT, Input);
                return true;
            }
            catch (System.Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        public statusy(string connStr, int sklep, SqlConnection conn, IGetDane dane)
        {
            ConnStr = connStr;
            Sklep = sklep;
            Conn = conn;
            Dane = dane;
        }

        /// <summary>Delivery times of the shop (czas_Id, czas_Nazwa): GET {address}/delivery-times.</summary>
        public DataSet GETczasRealizacji()
        {
            return Lista("delivery-times", "czas_Id", "czas_Nazwa");
        }

        /// <summary>Stock statuses of the shop (stat_id, stat_nazwa): GET {address}/stock-statuses.</summary>
        public DataSet GETDostepnoscProduktow()
        {
            return Lista("stock-statuses", "stat_id", "stat_nazwa");
        }

        /// <summary>The shop's list of {Id, Name} as one table of the two columns.</summary>
        private DataSet Lista(string path, string id, string nazwa)
        {
            DataTable t = new DataTable(path);
            t.Columns.Add(id);
            t.Columns.Add(nazwa);
            foreach (Newtonsoft.Json.Linq.JToken x in new SklepREST(Conn, Sklep).Send(path, SendHelperREST.TypeREST.GET, null))
                t.Rows.Add((string)x["Id"], (string)x["Name"]);
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }
    }
}
