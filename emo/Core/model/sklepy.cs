using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emo.Core.model
{
    /// <summary>
    /// One settings profile (shop); its s_Id is the IdUstawienia of the settings and events.
    /// </summary>
    [Table("sklepy")]
    public class sklepy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int s_Id { get; set; }
        public string s_Nazwa { get; set; }
        public bool? s_Default { get; set; }
        public string s_Webserwis { get; set; }
        public int? s_IdFirmy { get; set; }
        public string s_NazwaFirmy { get; set; }
    }
}
