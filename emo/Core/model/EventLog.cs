/*
 * Entity mapped to the EventLog table, where each row is one logged event with its message, SKU,
 * time, type and process codes, and an optional shop link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emo.Core.model
{
    [Table("EventLog")]
    public class EventLog
    {
        [Key]
        public long ev_Id { get; set; }
        [Column(TypeName = "text")]
        public string ev_Msg { get; set; }
        public string ev_SKU { get; set; } = string.Empty;
        public DateTime? ev_Data { get; set; }
        public int? ev_Type { get; set; }
        public int? ev_Process { get; set; }
        /// <summary>
        /// The attribute names the Sklepy navigation, so ev_Sklep holds the key of that sklepy row,
        /// and null leaves the event without a shop.
        /// </summary>
        [ForeignKey("Sklepy")]
        public int? ev_Sklep { get; set; }
        public virtual sklepy Sklepy { get; set; }
    }
}
