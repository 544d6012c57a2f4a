using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// Maps kato_Kategoria to Kato_KategoriaSklepu.
    /// </summary>
    [Table("kategorie_Sklepu")]
    public class kategorie_Sklepu
    {
        [Key]
        public int kato_Id { get; set; }
        public int kato_Kategoria { get; set; }
        public int Kato_KategoriaSklepu { get; set; }
    }
}
