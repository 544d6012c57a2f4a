using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using emoToolKit.DropShipping.Authorization;
using emoToolKit.Eksport;
using Newtonsoft.Json;

namespace emoToolKit.DropShipping
{
    /// <summary>
    /// Picks the client of a distributor's drop-shipping service by the distributor's id. Every
    /// distributor is reached through the same REST/JSON client; its address and login are the shop's
    /// settings of path DropShipping named after the distributor ("{id}.Serwis", "{id}.Login", "{id}.Pwd").
    /// </summary>
    public static class Fabryka
    {
        public static DropShippingService Wybierz(int distributorId)
        {
            return new DropShippingService(distributorId);
        }
    }

    /// <summary>
    /// A distributor's drop-shipping service: POST {Serwis}/orders with the order as JSON (HTTP basic
    /// authentication with Login and Pwd) answers the distributor's order number and id.
    /// </summary>
    public class DropShippingService
    {
        private List<AuthObject> login = new List<AuthObject>();

        public DropShippingService(int distributorId)
        {
            DistributorId = distributorId;
        }

        public int DistributorId { get; private set; }

        /// <summary>Whether the program can send orders to this distributor.</summary>
        public virtual bool IsImplemented()
        {
            return true;
        }

        /// <summary>Takes the shop's login settings for the service (sklepy_ustawienia, path DropShipping).</summary>
        public virtual void GetLogin(List<AuthObject> settings)
        {
            login = settings ?? new List<AuthObject>();
        }

        /// <summary>This distributor's setting of that name ("{id}.{name}"), "" when it is not set.</summary>
        private string Setting(string name)
        {
            return login.Where(x => x.Name == DistributorId + "." + name).Select(x => x.Value).FirstOrDefault() ?? string.Empty;
        }

        /// <summary>Sends the order; an error (Error, ErrMsg) when no address is set or the service refuses it.</summary>
        public virtual Response MakeOrder(Input input)
        {
            string serwis = Setting("Serwis").Trim();
            if (serwis == string.Empty)
                return new Response { Error = true, ErrMsg = string.Format("Brak adresu usługi drop shippingu dystrybutora {0} (ustawienie {0}.Serwis).", DistributorId) };
            try
            {
                WebHeaderCollection headers = new WebHeaderCollection();
                if (Setting("Login") != string.Empty)
                    headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Setting("Login") + ":" + Setting("Pwd")));
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(input));
                string answer = SendHelperREST.Send(serwis.TrimEnd('/') + "/orders", SendHelperREST.TypeREST.POST, body, "application/json", "application/json", headers);
                Response response = null;
                try { response = JsonConvert.DeserializeObject<Response>(answer); } catch (JsonException) { }
                if (SendHelperREST.LastStatusCode == 200 && response != null)
                    return response;
                return new Response { Error = true, ErrMsg = response != null && !string.IsNullOrEmpty(response.ErrMsg) ? response.ErrMsg : string.Format("Dystrybutor odpowiedział: {0} {1}", SendHelperREST.LastStatusCode, answer) };
            }
            catch (Exception ex)
            {
                return new Response { Error = true, ErrMsg = ex.Message };
            }
        }
    }

    /// <summary>The service's answer to an order.</summary>
    public class Response
    {
        public bool Error { get; set; }
        public string ErrMsg { get; set; }
        public string OrderNumber { get; set; }
        public long OrderID { get; set; }
    }

    /// <summary>An order for a distributor's drop-shipping service.</summary>
    public class Input
    {
        public string Number { get; set; }
        public Adress Delivery { get; set; }
        public Adress Invoice { get; set; }
        public string DeliveryMethod { get; set; }
        public string DeliveryMethodOrginal { get; set; }
        public string PaymentMethod { get; set; }
        public bool DropShipping { get; set; }
        public string Comments { get; set; }
        public decimal SumTotal { get; set; }
        public List<Line> Lines { get; set; }
    }

    public class Adress
    {
        public string Name { get; set; }
        public string CompanyName { get; set; }
        public string VATNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Street { get; set; }
        public string StreetNr { get; set; }
        public string StreetLok { get; set; }
        public string Postcode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string DeliveryPoint { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }

    public class Line
    {
        public string Name { get; set; }
        public string SKU { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public string Unit { get; set; }
    }
}

namespace emoToolKit.DropShipping.Authorization
{
    /// <summary>One login setting of a drop-shipping service (name and value).</summary>
    public class AuthObject
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
