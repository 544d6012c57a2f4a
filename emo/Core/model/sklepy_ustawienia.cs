using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emo.Core.model
{
    /// <summary>
    /// One stored setting: a value under (settings id, group path, name).
    /// </summary>
    [Table("sklepy_ustawienia")]
    public class sklepy_ustawienia
    {
        [Key, Column(Order = 0)]
        public int su_Sklep { get; set; }

        [Key, Column(Order = 1)]
        [StringLength(255)]
        public string su_Path { get; set; }

        [Key, Column(Order = 2)]
        [StringLength(255)]
        public string su_Name { get; set; }

        public string su_Value { get; set; }
    }
}
