/*
 * Maps bsuser.PATROLS, one row per patrol with its tour id, scheduled time, status, up to five
 * card ids and the card actually used. Each of CARDID to CARDID5 is a separate optional foreign
 * key to Cards, and each navigation names a different inverse collection on Cards. The
 * Patrolreaders collection holds the patrol's reader rows; the constructor starts it empty so rows
 * can be added before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("PATROLS", Schema = "bsuser")]
    public class Patrols
    {
        public Patrols()
        {
            Patrolreaders = new HashSet<Patrolreaders>();
        }

        [Key]
        [Column("PATROLID")]
        [StringLength(16)]
        public string Patrolid { get; set; }
        /// <summary>
        /// Gtourid and Reviser are required strings, so a null in either fails on save, while
        /// Cardid and the other text columns may be null.
        /// </summary>
        [Required]
        [Column("GTOURID")]
        [StringLength(16)]
        public string Gtourid { get; set; }
        [Column("SCHEDULEDTIME", TypeName = "datetime")]
        public DateTime? Scheduledtime { get; set; }
        [Column("CARDID")]
        [StringLength(16)]
        public string Cardid { get; set; }
        [Column("STATUS", TypeName = "numeric(10, 0)")]
        public decimal? Status { get; set; }
        [Column("DESCRIPTION")]
        [StringLength(255)]
        public string Description { get; set; }
        [Column("DETECTIONDEVICE")]
        [StringLength(16)]
        public string Detectiondevice { get; set; }
        [Column("CONNECTION")]
        [StringLength(255)]
        public string Connection { get; set; }
        [Column("CONTYPE")]
        [StringLength(80)]
        public string Contype { get; set; }
        [Column("CARIDENT")]
        [StringLength(80)]
        public string Carident { get; set; }
        [Column("INTERVENTIONTYPE")]
        [StringLength(80)]
        public string Interventiontype { get; set; }
        [Column("DATECREATED", TypeName = "datetime")]
        public DateTime Datecreated { get; set; }
        [Column("DATEUPDATED", TypeName = "datetime")]
        public DateTime? Dateupdated { get; set; }
        [Required]
        [Column("REVISER")]
        [StringLength(40)]
        public string Reviser { get; set; }
        [Column("CARDID2")]
        [StringLength(16)]
        public string Cardid2 { get; set; }
        [Column("CARDID3")]
        [StringLength(16)]
        public string Cardid3 { get; set; }
        [Column("CARDID4")]
        [StringLength(16)]
        public string Cardid4 { get; set; }
        [Column("CARDID5")]
        [StringLength(16)]
        public string Cardid5 { get; set; }
        /// <summary>
        /// Usedcardid has no ForeignKey or navigation, so EF Core keeps it as a plain column with
        /// no link to Cards.
        /// </summary>
        [Column("USEDCARDID")]
        [StringLength(16)]
        public string Usedcardid { get; set; }
        /// <summary>
        /// numeric(5, 0) limits this column to whole numbers up to 99999.
        /// </summary>
        [Column("STARTTIMERANGE", TypeName = "numeric(5, 0)")]
        public decimal? Starttimerange { get; set; }
        [Column("CLIENTID")]
        [StringLength(16)]
        public string Clientid { get; set; }
        [Column("DOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Domain { get; set; }
        [Column("SUBDOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Subdomain { get; set; }

        /// <summary>
        /// Five navigations point at Cards, so EF Core cannot pair them by convention. Each
        /// InverseProperty names its own collection on Cards, and dropping one leaves that pairing
        /// ambiguous to EF Core.
        /// </summary>
        [ForeignKey("Cardid")]
        [InverseProperty("PatrolsCard")]
        public virtual Cards Card { get; set; }
        [ForeignKey("Cardid2")]
        [InverseProperty("PatrolsCardid2Navigation")]
        public virtual Cards Cardid2Navigation { get; set; }
        [ForeignKey("Cardid3")]
        [InverseProperty("PatrolsCardid3Navigation")]
        public virtual Cards Cardid3Navigation { get; set; }
        [ForeignKey("Cardid4")]
        [InverseProperty("PatrolsCardid4Navigation")]
        public virtual Cards Cardid4Navigation { get; set; }
        [ForeignKey("Cardid5")]
        [InverseProperty("PatrolsCardid5Navigation")]
        public virtual Cards Cardid5Navigation { get; set; }
        [InverseProperty("Patrol")]
        public virtual ICollection<Patrolreaders> Patrolreaders { get; set; }
    }
}
