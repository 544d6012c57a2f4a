/*
 * Describes one generic dictionary entry for shop data such as producers, variants, taxes, stock
 * or categories. TypDictionary tells which kind an entry is, and DictionaryShop carries its id,
 * name, SKU, optional parent link and update flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Resources;

namespace emo.Core.web.ProduktyPomoc
{
    /// <summary>
    /// Each member has an explicit value from 1 to 14, so stored numbers stay the same if members
    /// are reordered.
    /// </summary>
    public enum TypDictionary
    {
        Producer = 1,
        Variant = 2,
        Unit = 3,
        Taxes = 4,
        Gauges = 5,
        VariantGroup = 6,
        VariantValue = 7,
        Promo = 8,
        Product = 9,
        Stock = 10,
        Shop = 11,
        Warehouse = 12,
        Currency = 13,
        Categories = 14,
    }

    public class DictionaryShop
    {
        public long? Id { get; set; }
        public string Name { get; set; }
        public string SKU { get; set; }
        /// <summary>
        /// Defaults to empty rather than null, so an entry without a parent still has a usable
        /// string.
        /// </summary>
        public string ParentSKU { get; set; } = string.Empty;
        public long? ParentId { get; set; }
        public TypDictionary Typ { get; set; }
        public string AdditionalInformation { get; set; }
        /// <summary>
        /// Defaults to local time at construction, not UTC.
        /// </summary>
        public DateTime? Updated { get; set; } = DateTime.Now;
        public bool IsUpdated { get; set; }
        public bool Remove { get; set; }
    }
}
