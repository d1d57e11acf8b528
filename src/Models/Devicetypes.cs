/*
 * Maps bsuser.DEVICETYPES, whose rows carry a required TYPE code and free-text columns of up to
 * 4000 characters for line states, states, functions and parameters. The constructor gives Devices
 * an empty set, so devices can be attached to a new type at once. The collection has no
 * InverseProperty, so its pairing with Devices.TypeNavigation rests on model configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("DEVICETYPES", Schema = "bsuser")]
    public class Devicetypes
    {
        public Devicetypes()
        {
            Devices = new HashSet<Devices>();
        }

        [Key]
        [Column("ID")]
        [StringLength(16)]
        public string Id { get; set; }
        /// <summary>
        /// [Required] makes TYPE non-nullable in the model, so a null Type fails when the row is
        /// saved.
        /// </summary>
        [Required]
        [Column("TYPE")]
        [StringLength(16)]
        public string Type { get; set; }
        [Column("FAMILY")]
        [StringLength(16)]
        public string Family { get; set; }
        [Column("DESCRIPTION")]
        [StringLength(255)]
        public string Description { get; set; }
        [Column("DISPLAYTEXT")]
        [StringLength(80)]
        public string Displaytext { get; set; }
        [Column("LINESTATES")]
        [StringLength(4000)]
        public string Linestates { get; set; }
        [Column("STATES")]
        [StringLength(4000)]
        public string States { get; set; }
        [Column("FUNCTIONS")]
        [StringLength(4000)]
        public string Functions { get; set; }
        [Column("PARAMETERS")]
        [StringLength(4000)]
        public string Parameters { get; set; }
        [Column("DATECREATED", TypeName = "datetime")]
        public DateTime Datecreated { get; set; }
        [Column("DATEUPDATED", TypeName = "datetime")]
        public DateTime? Dateupdated { get; set; }
        /// <summary>
        /// numeric(4, 0) limits Domain and Subdomain to whole numbers up to 9999.
        /// </summary>
        [Column("DOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Domain { get; set; }
        [Column("SUBDOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Subdomain { get; set; }
        [Column("SYSTEMTYPE")]
        [StringLength(16)]
        public string Systemtype { get; set; }

        public virtual ICollection<Devices> Devices { get; set; }
    }
}
