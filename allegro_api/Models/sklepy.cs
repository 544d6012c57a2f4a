using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace allegro_api.Models
{
    /// <summary>
    /// The shop (dbo.sklepy) as AllegroContext sees it: the key and the columns of the shop's name and
    /// firm that the price lists, categories and fields point at.
    /// </summary>
    [Table("sklepy")]
    public class sklepy
    {
        [Key]
        public int s_Id { get; set; }
        [MaxLength(50)]
        public string s_Nazwa { get; set; }
        public bool? s_Default { get; set; }
        [MaxLength(255)]
        public string s_Webserwis { get; set; }
        public int? s_IdFirmy { get; set; }
        [MaxLength(50)]
        public string s_NazwaFirmy { get; set; }
    }
}
