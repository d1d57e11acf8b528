/*
 * Maps bsuser.DEVICESINGROUP, a link row with its own 16-character Id that ties one device (Devid)
 * to one device group (Devgroupid). Each foreign key is paired through InverseProperty with a
 * Devicesingroup collection on the other side, so EF Core fixes up both ends when a row is loaded
 * or attached.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("DEVICESINGROUP", Schema = "bsuser")]
    public class Devicesingroup
    {
        [Key]
        [Column("ID")]
        [StringLength(16)]
        public string Id { get; set; }
        [Column("DEVGROUPID")]
        [StringLength(16)]
        public string Devgroupid { get; set; }
        [Column("DEVID")]
        [StringLength(16)]
        public string Devid { get; set; }
        [Column("LOCATOR")]
        [StringLength(255)]
        public string Locator { get; set; }
        [Column("DATEDELETED", TypeName = "datetime")]
        public DateTime? Datedeleted { get; set; }
        [Column("DATECREATED", TypeName = "datetime")]
        public DateTime Datecreated { get; set; }
        [Column("DATEUPDATED", TypeName = "datetime")]
        public DateTime? Dateupdated { get; set; }
        [Column("DOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Domain { get; set; }
        [Column("SUBDOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Subdomain { get; set; }

        /// <summary>
        /// Devid and Devgroupid are nullable strings, so both relationships are optional, and a row
        /// may point to no device or to no group.
        /// </summary>
        [ForeignKey("Devid")]
        [InverseProperty("Devicesingroup")]
        public virtual Devices Dev { get; set; }
        [ForeignKey("Devgroupid")]
        [InverseProperty("Devicesingroup")]
        public virtual Devicegroups Devgroup { get; set; }
    }
}
