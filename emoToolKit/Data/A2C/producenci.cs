using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// A producer name per shop. Its key is named just Id.
    /// </summary>
    [Table("producenci")]
    public class producenci
    {
        [Key]
        public int Id { get; set; }
        public int sklep { get; set; }
        public string producent { get; set; }
    }
}
