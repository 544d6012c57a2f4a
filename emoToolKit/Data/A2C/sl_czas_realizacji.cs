using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// A delivery-time name per shop. scr_SklepId is nullable.
    /// </summary>
    [Table("sl_czas_realizacji")]
    public class sl_czas_realizacji
    {
        [Key]
        public int scr_Id { get; set; }
        public int scr_Sklep { get; set; }
        public int? scr_SklepId { get; set; }
        public string scr_Nazwa { get; set; }
    }
}
