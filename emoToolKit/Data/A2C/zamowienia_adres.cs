using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>An address of an imported order: lza_Typ 2 the buyer's, 3 the delivery address.</summary>
    [Table("zamowienia_adres")]
    public class zamowienia_adres
    {
        [Key]
        public long lza_Id { get; set; }
        /// <summary>
        /// lza_Dokument is a long, the same type as zamowienia.lz_Id.
        /// </summary>
        public long lza_Dokument { get; set; }
        /// <summary>
        /// Filter on lza_Typ to pick the buyer's address (2) or the delivery address (3).
        /// </summary>
        public int lza_Typ { get; set; }
        public string lza_Nazwa { get; set; }
        public string lza_Imie { get; set; }
        public string lza_Nazwisko { get; set; }
        public string lza_Ulica { get; set; }
        public string lza_Kod { get; set; }
        public string lza_Miasto { get; set; }
        public string lza_Kraj { get; set; }
        public string lza_NIP { get; set; }
        public string lza_Telefon { get; set; }
        public string lza_Email { get; set; }
    }
}
