/*
 * Plain classes that the marketplace's JSON answers are read into, or that requests are written
 * from. They cover after-sales policies (warranties, implied warranties, return policies),
 * shipping price lists, delivery methods and parcel numbers for an order's items. Most entries are
 * an id with a name, and the policy lists also carry a count. Order.lineItems uses the same
 * Lineitem type as ParcelTrackingNumber, so an order's item ids can be copied into a parcel
 * request.
 */
using System;
using System.Collections.Generic;

// JSON classes of the seller's after-sales policies, shipping rates and parcels.
namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.IdNameScheme
{
    /// <summary>An id with its name, as the marketplace lists its settings.</summary>
    public class IdNameScheme
    {
        public string id { get; set; }
        public string name { get; set; }
    }

    /// <summary>The seller's shipping price lists.</summary>
    public class ShippingRates
    {
        /// <summary>
        /// Starts as an empty list, so an answer without shippingRates leaves an empty list rather
        /// than null.
        /// </summary>
        public List<IdNameScheme> shippingRates { get; set; } = new List<IdNameScheme>();
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Warranties
{
    public class Warranties
    {
        public List<Warranty> warranties { get; set; }
        /// <summary>
        /// The count the answer states, which nothing checks against the list's length.
        /// </summary>
        public int count { get; set; }
    }

    public class Warranty
    {
        public string id { get; set; }
        public string name { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.ImpliedWarranties
{
    public class ImpliedWarranties
    {
        public List<ImpliedWarranty> impliedWarranties { get; set; }
        public int count { get; set; }
    }

    public class ImpliedWarranty
    {
        public string id { get; set; }
        public string name { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.ReturnPolicies
{
    public class ReturnPolicies
    {
        public List<ReturnPolicy> returnPolicies { get; set; }
        public int count { get; set; }
    }

    public class ReturnPolicy
    {
        public string id { get; set; }
        public string name { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping
{
    /// <summary>The marketplace's delivery methods (/delivery-methods).</summary>
    public class Deliverymethods
    {
        public List<Deliverymethod> deliveryMethods { get; set; }
    }

    public class Deliverymethod
    {
        public string id { get; set; }
        public string name { get; set; }
    }

    /// <summary>A parcel number posted for the items of one order (/order/checkout-forms/{id}/shipments).</summary>
    public class ParcelTrackingNumber
    {
        public string carrierId { get; set; }
        public string carrierName { get; set; }
        public string waybill { get; set; }
        /// <summary>
        /// The order items this parcel covers, each named only by its line item id.
        /// </summary>
        public Lineitem[] lineItems { get; set; }
    }

    public class Lineitem
    {
        public string id { get; set; }
    }

    public class ParcelTrackingNumberResponse
    {
        public string id { get; set; }
        public string waybill { get; set; }
        public string carrierId { get; set; }
        /// <summary>
        /// Held as the answer's text and never parsed into a date.
        /// </summary>
        public string CreatedAt { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping.CheckOut
{
    /// <summary>An order as far as the parcel needs it: its items.</summary>
    public class Order
    {
        public string id { get; set; }
        /// <summary>
        /// Fully qualified so that it is the Shipping namespace's Lineitem, the one parcel requests
        /// use.
        /// </summary>
        public List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping.Lineitem> lineItems { get; set; }
    }
}
