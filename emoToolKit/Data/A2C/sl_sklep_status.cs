using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// A status name per shop. stat_ObceId is kept as text.
    /// </summary>
    [Table("sl_sklep_status")]
    public class sl_sklep_status
    {
        [Key]
        public int stat_id { get; set; }
        public int stat_Sklep { get; set; }
        public string stat_ObceId { get; set; }
        public string stat_Nazwa { get; set; }
    }
}
