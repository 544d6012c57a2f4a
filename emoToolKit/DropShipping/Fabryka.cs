using System.Collections.Generic;
using emoToolKit.DropShipping.Authorization;

namespace emoToolKit.DropShipping
{
    /// <summary>
    /// Picks the client of a distributor's drop-shipping service by the distributor's id. No distributor's
    /// service has a client in the program, so every distributor is answered as not implemented and the
    /// export screen reports its orders without sending them.
    /// </summary>
    public static class Fabryka
    {
        public static DropShippingService Wybierz(int distributorId)
        {
            return new DropShippingService(distributorId);
        }
    }

    /// <summary>A distributor's drop-shipping service as the export screen uses it.</summary>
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
            return false;
        }

        /// <summary>Takes the shop's login settings for the service (sklepy_ustawienia, path DropShipping).</summary>
        public virtual void GetLogin(List<AuthObject> settings)
        {
            login = settings ?? new List<AuthObject>();
        }

        /// <summary>Sends the order; without a client for the distributor it answers with an error.</summary>
        public virtual Response MakeOrder(Input input)
        {
            return new Response { Error = true, ErrMsg = string.Format("Brak obsługi drop shippingu dla dystrybutora {0}.", DistributorId) };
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
