using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>An order taken by a running import (proc_TypeId 0) or drop-shipping export (1).</summary>
    [Table("Documents_Processing")]
    public class Document_Processing
    {
        [Key]
        public long proc_Id { get; set; }
        public int proc_SklepId { get; set; }
        public int proc_TypeId { get; set; }
        public long proc_NumberId { get; set; }
        public string proc_Number { get; set; }
        public DateTime proc_Date { get; set; }
    }
}
