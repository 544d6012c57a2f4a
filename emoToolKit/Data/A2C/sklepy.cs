/*
 * No DbSet in A2CModel names sklepy, so EF includes it in the model only if a mapped type refers
 * to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>A shop (settings id and name).</summary>
    [Table("sklepy")]
    public class sklepy
    {
        [Key]
        public int s_Id { get; set; }
        public string s_Nazwa { get; set; }
    }
}
