/*
 * Maps one row of bsuser.DEVICES to an EF Core entity, using data annotations for column names,
 * lengths and SQL types. Besides its scalar columns, it exposes three links: the device's type,
 * its group memberships as Devicesingroup rows, and the patrol entries that use it as a reader as
 * Patrolreaders rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("DEVICES", Schema = "bsuser")]
    public class Devices
    {
        /// <summary>
        /// The empty sets let code add group memberships or patrol entries to a new device without
        /// a null check. The sets compare entities by reference, because neither Devicesingroup nor
        /// Patrolreaders overrides Equals.
        /// </summary>
        public Devices()
        {
            Devicesingroup = new HashSet<Devicesingroup>();
            Patrolreaders = new HashSet<Patrolreaders>();
        }

        /// <summary>
        /// EF Core does not generate string keys by convention, so Id must be set before the device
        /// is added.
        /// </summary>
        [Key]
        [Column("ID")]
        [StringLength(16)]
        public string Id { get; set; }
        [Column("LOCATOR")]
        [StringLength(255)]
        public string Locator { get; set; }
        [Column("DESCRIPTION")]
        [StringLength(255)]
        public string Description { get; set; }
        [Column("DISPLAYTEXT")]
        [StringLength(40)]
        public string Displaytext { get; set; }
        [Column("TYPE")]
        [StringLength(16)]
        public string Type { get; set; }
        [Column("SYSTEMTYPE")]
        [StringLength(16)]
        public string Systemtype { get; set; }
        [Column("PARENTDEVICE")]
        [StringLength(16)]
        public string Parentdevice { get; set; }
        [Column("DEFAULTMAPLOCATOR")]
        [StringLength(255)]
        public string Defaultmaplocator { get; set; }
        /// <summary>
        /// numeric(10, 0) keeps whole numbers of up to ten digits, so a fraction such as 3.7 cannot
        /// be stored as given.
        /// </summary>
        [Column("DEFAULTMAPROW", TypeName = "numeric(10, 0)")]
        public decimal? Defaultmaprow { get; set; }
        [Column("DEFAULTMAPCOL", TypeName = "numeric(10, 0)")]
        public decimal? Defaultmapcol { get; set; }
        [Column("ACTIONPATTERN")]
        [StringLength(4000)]
        public string Actionpattern { get; set; }
        [Column("PARAMETERS")]
        [StringLength(4000)]
        public string Parameters { get; set; }
        [Column("DATEDELETED", TypeName = "datetime")]
        public DateTime? Datedeleted { get; set; }
        /// <summary>
        /// Unlike the other date columns, Datecreated is a non-nullable DateTime, so an unset value
        /// is sent as DateTime.MinValue rather than NULL.
        /// </summary>
        [Column("DATECREATED", TypeName = "datetime")]
        public DateTime Datecreated { get; set; }
        [Column("DATEUPDATED", TypeName = "datetime")]
        public DateTime? Dateupdated { get; set; }
        [Required]
        [Column("REVISER")]
        [StringLength(40)]
        public string Reviser { get; set; }
        [Column("STATUS", TypeName = "numeric(10, 0)")]
        public decimal? Status { get; set; }
        [Column("STATUSCHANGED", TypeName = "datetime")]
        public DateTime? Statuschanged { get; set; }
        [Column("DELETABLE", TypeName = "numeric(1, 0)")]
        public decimal? Deletable { get; set; }
        [Column("PARENTMAC")]
        [StringLength(16)]
        public string Parentmac { get; set; }
        [Column("ORDERNO")]
        [StringLength(40)]
        public string Orderno { get; set; }
        [Column("CLIENTID")]
        [StringLength(16)]
        public string Clientid { get; set; }
        [Column("DOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Domain { get; set; }
        [Column("SUBDOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Subdomain { get; set; }
        [Column("DEVICE")]
        [StringLength(16)]
        public string Device { get; set; }

        /// <summary>
        /// No attribute names a foreign key or inverse for TypeNavigation, so its link to
        /// Devicetypes.Devices comes from model configuration, not from this class.
        /// </summary>
        public virtual Devicetypes TypeNavigation { get; set; }
        [InverseProperty("Dev")]
        public virtual ICollection<Devicesingroup> Devicesingroup { get; set; }
        [InverseProperty("Reader")]
        public virtual ICollection<Patrolreaders> Patrolreaders { get; set; }
    }
}
