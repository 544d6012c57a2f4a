using System;
using System.Collections.Generic;

// JSON classes of the marketplace's order resources (/order/checkout-forms and its shipments).
namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order
{
    /// <summary>The parcels sent for one order (/order/checkout-forms/{id}/shipments).</summary>
    public class Shipments
    {
        /// <summary>
        /// Null when the answer has no shipments field; an order with no parcels yet may still give
        /// an empty list.
        /// </summary>
        public List<Shipment> shipments { get; set; }
    }

    public class Shipment
    {
        public string id { get; set; }
        public string waybill { get; set; }
        public string carrierId { get; set; }
        public string carrierName { get; set; }
        /// <summary>
        /// Nullable so that a missing or null time stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? createdAt { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order.Payment
{
    public class Payment
    {
        public string id { get; set; }
        public string type { get; set; }
        public string provider { get; set; }
        public DateTime? finishedAt { get; set; }
        public Amount paidAmount { get; set; }
    }

    public class Amount
    {
        /// <summary>
        /// Decimal keeps money exact; a double would round amounts such as 0.1.
        /// </summary>
        public decimal amount { get; set; }
        public string currency { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order.CheckoutForms
{
    using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order.Payment;

    /// <summary>One page of /order/checkout-forms.</summary>
    public class CheckoutForms
    {
        /// <summary>
        /// count is the number of orders on this page and totalCount the number across all pages,
        /// so more pages remain while fewer than totalCount have been read.
        /// </summary>
        public List<Checkoutform> checkoutForms { get; set; }
        public int count { get; set; }
        public int totalCount { get; set; }
    }

    /// <summary>One order: buyer, payment, delivery, invoice and the bought offers.</summary>
    public class Checkoutform
    {
        public string id { get; set; }
        public string messageToSeller { get; set; }
        public Buyer buyer { get; set; }
        /// <summary>
        /// This is the Payment class from the Payment namespace imported above, not the namespace
        /// itself.
        /// </summary>
        public Payment payment { get; set; }
        public string status { get; set; }
        public Fulfillment fulfillment { get; set; }
        public Delivery delivery { get; set; }
        public Invoice invoice { get; set; }
        public List<Lineitem> lineItems { get; set; }
        public Summary summary { get; set; }
        public DateTime? updatedAt { get; set; }
    }

    public class Buyer
    {
        public string id { get; set; }
        public string email { get; set; }
        public string login { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string companyName { get; set; }
        /// <summary>
        /// Absent in the JSON means false.
        /// </summary>
        public bool guest { get; set; }
        public string phoneNumber { get; set; }
        public BuyerAddress address { get; set; }
    }

    public class BuyerAddress
    {
        public string street { get; set; }
        public string city { get; set; }
        public string postCode { get; set; }
        public string countryCode { get; set; }
    }

    public class Fulfillment
    {
        public string status { get; set; }
    }

    public class Delivery
    {
        public DeliveryAddress address { get; set; }
        public Method method { get; set; }
        public Pickuppoint pickupPoint { get; set; }
        /// <summary>
        /// Reuses the Payment namespace's Amount, which has the same amount and currency pair.
        /// </summary>
        public Amount cost { get; set; }
        public bool smart { get; set; }
        /// <summary>
        /// Absent in the JSON means 0.
        /// </summary>
        public int calculatedNumberOfPackages { get; set; }
    }

    public class DeliveryAddress
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string street { get; set; }
        public string city { get; set; }
        /// <summary>
        /// The delivery address calls it zipCode while the buyer address calls it postCode; each
        /// name must match its JSON field.
        /// </summary>
        public string zipCode { get; set; }
        public string countryCode { get; set; }
        public string companyName { get; set; }
        public string phoneNumber { get; set; }
    }

    public class Method
    {
        public string id { get; set; }
        public string name { get; set; }
    }

    public class Pickuppoint
    {
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public PickupAddress address { get; set; }
    }

    public class PickupAddress
    {
        public string street { get; set; }
        public string zipCode { get; set; }
        public string city { get; set; }
        public string countryCode { get; set; }
    }

    public class Invoice
    {
        public bool required { get; set; }
        public InvoiceAddress address { get; set; }
    }

    public class InvoiceAddress
    {
        public string street { get; set; }
        public string city { get; set; }
        public string zipCode { get; set; }
        public string countryCode { get; set; }
        public Company company { get; set; }
        public Naturalperson naturalPerson { get; set; }
    }

    public class Company
    {
        public string name { get; set; }
        public string taxId { get; set; }
    }

    public class Naturalperson
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
    }

    public class Lineitem
    {
        public string id { get; set; }
        public LineOffer offer { get; set; }
        public int quantity { get; set; }
        public Amount originalPrice { get; set; }
        public Amount price { get; set; }
        /// <summary>
        /// Not nullable, so a missing time becomes DateTime.MinValue rather than null.
        /// </summary>
        public DateTime boughtAt { get; set; }
        /// <summary>
        /// Starts as an empty list, so a line without this field can be looped over without a null
        /// check.
        /// </summary>
        public List<Selectedadditionalservice> selectedAdditionalServices { get; set; } = new List<Selectedadditionalservice>();
    }

    public class LineOffer
    {
        /// <summary>
        /// A long, unlike the string ids elsewhere; the JSON value must be numeric.
        /// </summary>
        public long id { get; set; }
        public string name { get; set; }
        public LineExternal external { get; set; }
    }

    public class LineExternal
    {
        public string id { get; set; }
    }

    public class Selectedadditionalservice
    {
        public string definitionId { get; set; }
        public string name { get; set; }
        public Amount price { get; set; }
        public int quantity { get; set; }
    }

    public class Summary
    {
        public Amount totalToPay { get; set; }
    }
}
