/*
 * Maps one row of table parametry together with its values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    [Table("parametry")]
    public class parametry
    {
        [Key]
        public int par_Id { get; set; }
        public int par_Sklep { get; set; }
        public string par_Nazwa { get; set; }
        /// <summary>
        /// Being virtual, this can load lazily when proxies are enabled; otherwise use Include.
        /// </summary>
        public virtual ICollection<parametry_Wartosci> parametry_Wartosci { get; set; }

    }
}
