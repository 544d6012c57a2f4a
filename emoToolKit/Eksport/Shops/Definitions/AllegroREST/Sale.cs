using System;
using System.Collections.Generic;

// JSON classes of the marketplace's offer, product, category and account resources (/sale/...).
namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale
{
    /// <summary>Catalogue products found by EAN or name (/sale/products).</summary>
    public class Products
    {
        public List<Product> products { get; set; }
    }

    public class Product
    {
        public string id { get; set; }
        public string name { get; set; }
        public ProductCategory category { get; set; }
    }

    public class ProductCategory
    {
        public string id { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer
{
    /// <summary>An offer as /sale/product-offers/{id} gives it.</summary>
    public class Offer
    {
        public string id { get; set; }
        public string name { get; set; }
        public string ean { get; set; }
        public OfferExternal external { get; set; }
        public List<Parameter> parameters { get; set; }
        public OfferPublication publication { get; set; }
        public Validation validation { get; set; }
    }

    public class OfferExternal
    {
        public string id { get; set; }
    }

    public class OfferPublication
    {
        public string status { get; set; }
    }

    public class Parameter
    {
        public string id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Used for range parameters; from and to stay strings, as the JSON gives them.
        /// </summary>
        public RangeValue rangeValue { get; set; }
        public List<string> values { get; set; }
        public List<string> valuesIds { get; set; }
    }

    public class RangeValue
    {
        public string from { get; set; }
        public string to { get; set; }
    }

    /// <summary>The marketplace's check of an offer: the errors that keep it a draft.</summary>
    public class Validation
    {
        /// <summary>
        /// Starts empty, so a missing errors field reads as no errors.
        /// </summary>
        public List<Error> errors { get; set; } = new List<Error>();
        /// <summary>
        /// Null when the offer has not been checked.
        /// </summary>
        public DateTime? validatedAt { get; set; }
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

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Images
{
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Publication
{
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Publication.Minus
{
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.OfferCreateCommand
{
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish
{
    /// <summary>A command that activates or ends offers (/sale/offer-publication-commands/{id}).</summary>
    public class Request
    {
        public Offercriteria[] offerCriteria { get; set; }
        public Publication publication { get; set; }
    }

    public class Offercriteria
    {
        /// <summary>
        /// Publish.Offer carries only the id, which is all a criterion needs.
        /// </summary>
        public Offer[] offers { get; set; }
        public string type { get; set; }
    }

    public class Offer
    {
        public string id { get; set; }
    }

    public class Publication
    {
        public string action { get; set; }
        public DateTime? scheduledFor { get; set; }
    }

    public class Response
    {
        public string id { get; set; }
        public Taskcount taskCount { get; set; }
    }

    public class Taskcount
    {
        /// <summary>
        /// Task counts of the command; a field missing from the answer stays 0.
        /// </summary>
        public int total { get; set; }
        public int success { get; set; }
        public int failed { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Categories
{
    /// <summary>One level of the category tree (/sale/categories[?parent.id=]).</summary>
    public class Categories
    {
        public List<Category> categories { get; set; }
    }

    public class Category
    {
        public string id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// True for a category that has no subcategories.
        /// </summary>
        public bool leaf { get; set; }
        public Parent parent { get; set; }
    }

    public class Parent
    {
        public string id { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Parameters
{
    /// <summary>The parameters of one category (/sale/categories/{id}/parameters).</summary>
    public class Rootobject
    {
        public List<Parameter> parameters { get; set; }
    }

    public class Parameter
    {
        public string id { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public bool required { get; set; }
        public string unit { get; set; }
        /// <summary>
        /// The id and the shown value of each choice of a dictionary parameter.
        /// </summary>
        public List<Dictionary> dictionary { get; set; }
    }

    public class Dictionary
    {
        public string id { get; set; }
        public string value { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Seller
{
    /// <summary>The seller's offers (/sale/offers).</summary>
    public class Offers
    {
        public List<Offer> offers { get; set; }
        /// <summary>
        /// count is the offers on this page and totalCount all the seller's offers, as in
        /// CheckoutForms.
        /// </summary>
        public int count { get; set; }
        public int totalCount { get; set; }
    }

    public class Offer
    {
        public string id { get; set; }
        public string name { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Contact
{
    /// <summary>The seller's contacts (/sale/contacts).</summary>
    public class Info
    {
        public List<Contact> contacts { get; set; }
        public int count { get; set; }
    }

    public class Contact
    {
        public string id { get; set; }
        public string name { get; set; }
    }
}

namespace emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Images
{
    /// <summary>An image uploaded to the marketplace: its address and when the address expires.</summary>
    public class Image
    {
        public string location { get; set; }
        /// <summary>
        /// Not nullable, so a missing expiry reads as DateTime.MinValue.
        /// </summary>
        public DateTime expiresAt { get; set; }
    }
}
