using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>An attribute name translated into one language.</summary>
    [Table("atrybuty_nazwa_lang")]
    public class atrybuty_nazwa_lang
    {
        [Key]
        public int atrnLang_Id { get; set; }
        /// <summary>
        /// These are bare ids with no navigation properties, so queries must join on these columns
        /// themselves.
        /// </summary>
        public int atrnLang_Atrybut { get; set; }
        public int atrnLang_Lang { get; set; }
        public string atrnLang_Nazwa { get; set; }
    }
}
