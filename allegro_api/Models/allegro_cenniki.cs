/*
 * Entity mapped explicitly to the allegro_cenniki table; cen_Sklep is the nullable key of its
 * sklepy row, whose deletion the context cascades here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace allegro_api.Models
{
    [Table("allegro_cenniki")]
    public class allegro_cenniki
    {
        [Key]
        public long cen_Id { get; set; }
        public string cen_Nazwa { get; set; }
        public Guid cen_GUID { get; set; }
        [ForeignKey("sklepy")]
        public Nullable<int> cen_Sklep { get; set; }

        public virtual sklepy sklepy { get; set; }

    }
}
