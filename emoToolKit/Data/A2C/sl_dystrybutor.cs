using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    [Table("sl_dystrybutor")]
    public class sl_dystrybutor
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int dyst_Id { get; set; }
        public string dyst_Nazwa { get; set; }
        public string dyst_Prefiks { get; set; }

        // a2c_waga names the same columns dys_Id/dys_Nazwa.
        [NotMapped]
        public int dys_Id { get { return dyst_Id; } set { dyst_Id = value; } }
        [NotMapped]
        public string dys_Nazwa { get { return dyst_Nazwa; } set { dyst_Nazwa = value; } }
    }
}
