using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace allegro_api.Models
{
    /// <summary>
    /// Marker of an order being imported into the ERP (dbo.Document_Processing): it keeps one order from
    /// being imported twice at once. proc_TypeId 0 marks an order of the marketplace.
    /// </summary>
    [Table("Document_Processing")]
    public class Document_Processing
    {
        [Key]
        public long proc_Id { get; set; }
        public DateTime proc_Date { get; set; }
        [MaxLength(100)]
        public string proc_Number { get; set; }
        public long proc_NumberId { get; set; }
        public int proc_SklepId { get; set; }
        public int proc_TypeId { get; set; }
    }
}
