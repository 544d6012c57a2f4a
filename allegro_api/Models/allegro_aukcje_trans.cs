/*
 * Entity linking a transaction to an optional auction: aut_Aukcja is the nullable foreign key
 * behind Auction, and aut_Email must pass email-format validation when validated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace allegro_api.Models
{
    public class allegro_aukcje_trans
    {
        [Key]
        public long aut_Id { get; set; }
        [ForeignKey("Auction")]
        public long? aut_Aukcja { get; set; }
        public long aut_Transakcja { get; set; }
        public long aut_IdProgramu { get; set; }
        [EmailAddress]
        public string aut_Email { get; set; }
        public Guid aut_TransakcjaGuid { get; set; }

        public virtual allegro_aukcje Auction { get; set; }
    }

}
