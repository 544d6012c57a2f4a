using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>An order passed on: the distributor's order number and id against the shop order (dok_SubiektId).</summary>
    [Table("Documents")]
    public class Document
    {
        [Key]
        public long doc_Id { get; set; }
        public int doc_SklepId { get; set; }
        public int doc_TypeId { get; set; }
        public string doc_Number { get; set; }
        public long dok_NumberId { get; set; }
        public int dok_SubiektId { get; set; }
        public DateTime dok_Date { get; set; }
    }
}
