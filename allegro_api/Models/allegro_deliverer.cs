/*
 * Entity for the allegro_deliverers table, whose Id is supplied by the caller rather than
 * generated by the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace allegro_api.Models
{
    [Table("allegro_deliverers")]
    public class allegro_deliverer
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
