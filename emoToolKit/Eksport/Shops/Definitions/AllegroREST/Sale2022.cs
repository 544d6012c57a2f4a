using System;
using System.Collections.Generic;

// JSON classes of an offer as /sale/product-offers takes it.
namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022
{
    /// <summary>The offer sent to create (POST) or change (PATCH) a product offer.</summary>
    public class ProductOffers
    {
        public string name { get; set; }
        public Productset[] productSet { get; set; }
        /// <summary>
        /// Parameter1 has the same shape as Parameter, used by product parameters; they are
        /// separate types, so a change to one does not touch the other.
        /// </summary>
        public Parameter1[] parameters { get; set; }
        public Aftersalesservices afterSalesServices { get; set; }
        public Category category { get; set; }
        public Delivery delivery { get; set; }
        public Description description { get; set; }
        public External external { get; set; }
        public string[] images { get; set; }
        public string language { get; set; }
        public Location location { get; set; }
        public Payments payments { get; set; }
        public Publication publication { get; set; }
        public Sellingmode sellingMode { get; set; }
        public Stock stock { get; set; }
        public Tax tax { get; set; }
        /// <summary>
        /// Created up front so rates can be added without a null check.
        /// </summary>
        public TaxSettings taxSettings { get; set; } = new TaxSettings();

        /// <summary>The rates go out only when some are set.</summary>
        public bool ShouldSerializetaxSettings()
        {
            // With no rates the field is left out altogether. A rates list set to null would throw
            // here.
            return taxSettings != null && taxSettings.rates.Count > 0;
        }
    }

    /// <summary>The offer's VAT rates by country (sent on changes of an offer).</summary>
    public class TaxSettings
    {
        public List<Rate> rates { get; set; } = new List<Rate>();
    }

    public class Rate
    {
        public string rate { get; set; }
        public string countryCode { get; set; }
    }

    public class Productset
    {
        public Product product { get; set; }
        public Quantity quantity { get; set; }
    }

    public class Product
    {
        public string id { get; set; }
        public string name { get; set; }
        public Category1 category { get; set; }
        public string idType { get; set; }
        public string[] images { get; set; }
        public Parameter[] parameters { get; set; }
    }

    public class Quantity
    {
        public int value { get; set; }
    }

    /// <summary>
    /// Category and Category1 have the same shape; the offer uses Category and its product uses
    /// Category1.
    /// </summary>
    public class Category
    {
        public string id { get; set; }
    }

    public class Category1
    {
        public string id { get; set; }
    }

    public class Parameter
    {
        public string id { get; set; }
        public Rangevalue rangeValue { get; set; }
        public string[] values { get; set; }
        public string[] valuesIds { get; set; }
    }

    public class Rangevalue
    {
        public string from { get; set; }
        public string to { get; set; }
    }

    public class Parameter1
    {
        public string id { get; set; }
        public Rangevalue1 rangeValue { get; set; }
        public string[] values { get; set; }
        public string[] valuesIds { get; set; }
    }

    public class Rangevalue1
    {
        public string from { get; set; }
        public string to { get; set; }
    }

    public class Aftersalesservices
    {
        public Impliedwarranty impliedWarranty { get; set; }
        public Returnpolicy returnPolicy { get; set; }
        public Warranty warranty { get; set; }
    }

    public class Impliedwarranty
    {
        public string id { get; set; }
    }

    public class Returnpolicy
    {
        public string id { get; set; }
    }

    public class Warranty
    {
        public string id { get; set; }
    }

    public class Delivery
    {
        public ShippingRates shippingRates { get; set; }
        public string handlingTime { get; set; }
        public DateTime? shipmentDate { get; set; }
    }

    public class ShippingRates
    {
        public string id { get; set; }
    }

    public class External
    {
        public string id { get; set; }
    }

    public class Location
    {
        public string city { get; set; }
        public string countryCode { get; set; }
        public string postCode { get; set; }
        public string province { get; set; }
    }

    public class Payments
    {
        public string invoice { get; set; }
    }

    public class Publication
    {
        public string duration { get; set; }
        public string status { get; set; }
    }

    public class Sellingmode
    {
        public string format { get; set; }
        public Price price { get; set; }
    }

    public class Price
    {
        /// <summary>
        /// Decimal keeps the price exact.
        /// </summary>
        public decimal amount { get; set; }
        public string currency { get; set; }
    }

    public class Stock
    {
        public int available { get; set; }
        public string unit { get; set; }
    }

    public class Tax
    {
        public string percentage { get; set; }
    }

    /// <summary>An offer's description: sections of text and image items.</summary>
    public class Description
    {
        /// <summary>
        /// Lists start empty so sections and items can be added at once.
        /// </summary>
        public List<Section> sections { get; set; } = new List<Section>();
    }

    public class Section
    {
        public List<Item> items { get; set; } = new List<Item>();
    }

    /// <summary>One item of a section: type TEXT with HTML content, or IMAGE with the image's url.</summary>
    public class Item
    {
        public string type { get; set; }
        public string content { get; set; }
        public string url { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.Response
{
    /// <summary>The answer to a created or changed offer: its id, state and the marketplace's check.</summary>
    public class EveryThingsAllRight
    {
        public string id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Fully qualified because several namespaces here declare Publication and Validation.
        /// </summary>
        public emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.Publication publication { get; set; }
        public emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Validation validation { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.ResponseError
{
    /// <summary>The errors the marketplace answers a rejected request with.</summary>
    public class ResponseError
    {
        public Error[] errors { get; set; }
    }

    public class Error
    {
        public string code { get; set; }
        public string message { get; set; }
        public string details { get; set; }
        public string path { get; set; }
        public string userMessage { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangePriceCommand
{
    /// <summary>A command that changes the buy-now price of one offer.</summary>
    public class ChangePriceCommand
    {
        public string id { get; set; }
        /// <summary>
        /// Input and buyNowPrice are created with the command, so a caller can set the amount and
        /// currency directly.
        /// </summary>
        public Input input { get; set; } = new Input();
    }

    public class Input
    {
        public Buynowprice buyNowPrice { get; set; } = new Buynowprice();
    }

    public class Buynowprice
    {
        public decimal amount { get; set; }
        public string currency { get; set; }
    }

    public class ChangePriceCommandResponse
    {
        public string id { get; set; }
        public Output output { get; set; }
    }

    public class Output
    {
        public string status { get; set; }
        /// <summary>
        /// The same error shape as the offer check.
        /// </summary>
        public List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Error> errors { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangeQtyCommand
{
    /// <summary>A command that changes the stock of offers (/sale/offer-quantity-change-commands/{id}).</summary>
    public class QtyCommand
    {
        public Modification modification { get; set; }
        public Offercriteria[] offerCriteria { get; set; }
    }

    public class Modification
    {
        public string changeType { get; set; }
        /// <summary>
        /// The value is interpreted according to changeType.
        /// </summary>
        public int value { get; set; }
    }

    public class Offercriteria
    {
        public Offer[] offers { get; set; }
        public string type { get; set; }
    }

    public class Offer
    {
        public string id { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.QtyCommandResponse
{
    public class Qty
    {
        /// <summary>
        /// Only the command's id is read from the answer.
        /// </summary>
        public string id { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Task.OfferPublicationCommands
{
    /// <summary>The tasks of one publication command and how each ended.</summary>
    public class PublicationCommands
    {
        public List<PublicationTask> tasks { get; set; }
    }

    public class PublicationTask
    {
        public PublicationTaskOffer offer { get; set; }
        /// <summary>
        /// The status of one task; code and message give the reason a task ended as it did.
        /// </summary>
        public string status { get; set; }
        public string code { get; set; }
        public string message { get; set; }
    }

    public class PublicationTaskOffer
    {
        public string id { get; set; }
    }
}
