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
                emo.Core.Rejestry.Helpers.Webserwis ws = new emo.Core.Rejestry.Helpers.Webserwis(ConnStr, Welvavo.appGlobal.programName, Sklep);
                if (string.IsNullOrWhiteSpace(ws.Serwis))
                    throw new BrakSklepuException();
                System.Net.WebHeaderCollection headers = new System.Net.WebHeaderCollection();
                if (!string.IsNullOrEmpty(ws.Login))
                    headers[System.Net.HttpRequestHeader.Authorization] = "Basic " + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(ws.Login + ":" + ws.Pwd));
                byte[] body = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(Input));
                string answer = SendHelperREST.Send(ws.Serwis.TrimEnd('/') + "/orders/" + Input.OrderId + "/status", SendHelperREST.TypeREST.PUT, body, "application/json", "application/json", headers);
                if (SendHelperREST.LastStatusCode < 200 || SendHelperREST.LastStatusCode > 299)
                {
                    ErrMsg = string.Format("Sklep odpowiedział: {0} {1}", SendHelperREST.LastStatusCode, answer);
                    return false;
                }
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
