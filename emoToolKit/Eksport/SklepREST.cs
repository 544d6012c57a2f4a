using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using emo.Core.Rejestry.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// The shop's web service as the export classes reach it: the address, login and password of the shop's
    /// Webserwis settings (Serwis, Login, Pwd; group path of the program's own name), JSON bodies and basic
    /// authentication. The paths are named in the README. Without an address no shop is reached
    /// (BrakSklepuException).
    /// </summary>
    internal class SklepREST
    {
        private readonly string serwis, login, pwd;

        /// <summary>The settings of shop <paramref name="sklep"/>, read through the caller's connection (an opened
        /// connection keeps no password in its connection string, so the helpers' own contexts can't reopen it).</summary>
        public SklepREST(SqlConnection conn, int sklep)
        {
            // a closed connection is not opened itself: its callers reuse its connection string afterwards
            bool otworz = conn.State != ConnectionState.Open;
            if (otworz)
                (conn = new SqlConnection(conn.ConnectionString)).Open();
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT su_Name, su_Value FROM sklepy_ustawienia WHERE su_Sklep = @sklep AND su_Path = @path AND su_Name IN ('Serwis', 'Login', 'Pwd')", conn))
                {
                    cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = sklep;
                    cmd.Parameters.Add("@path", SqlDbType.NVarChar, 255).Value = HelpersRejestry.GetRegistry(emo.Core.Programy.emo.Action2osc, "Webserwis");
                    using (SqlDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            string value = HelpersRejestry.Decode(Convert.ToString(r[1]), true, false);
                            switch (r.GetString(0))
                            {
                                case "Serwis": serwis = value; break;
                                case "Login": login = value; break;
                                case "Pwd": pwd = value; break;
                            }
                        }
                }
            }
            finally
            {
                if (otworz)
                    conn.Dispose();
            }
            if (string.IsNullOrWhiteSpace(serwis))
                throw new BrakSklepuException();
        }

        /// <summary>Sends body (as JSON) to {Serwis}/{path}; the answer's JSON, or a WebException with the shop's
        /// message when it does not answer 2xx.</summary>
        public JToken Send(string path, SendHelperREST.TypeREST type, object body)
        {
            WebHeaderCollection headers = new WebHeaderCollection();
            if (!string.IsNullOrEmpty(login))
                headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(login + ":" + pwd));
            byte[] data = body == null ? null : Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            string answer = SendHelperREST.Send(serwis.TrimEnd('/') + "/" + path, type, data, "application/json", "application/json", headers);
            int code = SendHelperREST.LastStatusCode;
            JToken json = null;
            try
            {
                json = string.IsNullOrWhiteSpace(answer) ? null : JToken.Parse(answer);
            }
            catch (JsonReaderException)
            {
            }
            if (code < 200 || code > 299)
                throw new WebException(string.Format("Sklep odpowiedział: {0} {1}", code, json is JObject && json["ErrMsg"] != null ? (string)json["ErrMsg"] : answer));
            return json;
        }
    }
}
