/*
 * Maps bsuser.PATROLREADERS, where each row places one reader device in one patrol, with a
 * sequence number, an expected arrival, a maximum delay and the actual arrival time. Patrol and
 * Reader link through Patrolid and Readerid to the Patrolreaders collections on Patrols and
 * Devices.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("PATROLREADERS", Schema = "bsuser")]
    public class Patrolreaders
    {
        [Key]
        [Column("PREADERID")]
        [StringLength(16)]
        public string Preaderid { get; set; }
        /// <summary>
        /// Patrolid is required, so every row must belong to a patrol, while a null Readerid leaves
        /// the reader link empty.
        /// </summary>
        [Required]
        [Column("PATROLID")]
        [StringLength(16)]
        public string Patrolid { get; set; }
        [Column("READERID")]
        [StringLength(16)]
        public string Readerid { get; set; }
        [Column("SEQNO", TypeName = "numeric(10, 0)")]
        public decimal? Seqno { get; set; }
        [Column("ARRIVALEXPECTED", TypeName = "datetime")]
        public DateTime? Arrivalexpected { get; set; }
        [Column("MAXDELAY", TypeName = "numeric(10, 0)")]
        public decimal? Maxdelay { get; set; }
        [Column("ARRIVALTIME", TypeName = "datetime")]
        public DateTime? Arrivaltime { get; set; }
        [Column("DOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Domain { get; set; }
        [Column("SUBDOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Subdomain { get; set; }
        /// <summary>
        /// This column is numeric(10, 0), wider than the numeric(5, 0) STARTTIMERANGE on Patrols,
        /// so a value above 99999 fits here but not there.
        /// </summary>
        [Column("STARTTIMERANGE", TypeName = "numeric(10, 0)")]
        public decimal? Starttimerange { get; set; }

        [ForeignKey("Patrolid")]
        [InverseProperty("Patrolreaders")]
        public virtual Patrols Patrol { get; set; }
        [ForeignKey("Readerid")]
        [InverseProperty("Patrolreaders")]
        public virtual Devices Reader { get; set; }
    }
}
