using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace allegro_api.Models
{
    /// <summary>
    /// One product image uploaded to the marketplace (dbo.allegro_zdjecia): the file's hash, the address the
    /// marketplace gave it, its place in the gallery and when that address expires.
    /// </summary>
    [Table("allegro_zdjecia")]
    public class allegro_zdjecia
    {
        [Key]
        public long Id { get; set; }
        public int Produkt { get; set; }
        public bool Aktywny { get; set; }
        public byte Kolejnosc { get; set; }
        [MaxLength(100)]
        public string Hash { get; set; }
        [MaxLength(500)]
        public string Hyperlink { get; set; }
        public DateTime Wygasa { get; set; }
    }
}
