using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>One setting value of a shop (the table the emo.Core.Rejestry helpers keep their values in).</summary>
    [Table("sklepy_ustawienia")]
    public class sklepy_ustawienia
    {
        [Key, Column(Order = 0)]
        public int su_Sklep { get; set; }
        [Key, Column(Order = 1)]
        public string su_Path { get; set; }
        [Key, Column(Order = 2)]
        public string su_Name { get; set; }
        public string su_Value { get; set; }
    }
}
