/*
 * Maps bsuser.DEVICEGROUPTYPES to an EF Core entity that describes a kind of device group. It has
 * wide text columns for the type's states, functions, devices, device groups and parameters. Its
 * single navigation to Devicegroups is the DevicegroupsNavigation collection, which the
 * constructor creates empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable
namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("DEVICEGROUPTYPES", Schema = "bsuser")]
    public partial class Devicegrouptypes
    {
        public Devicegrouptypes()
        {
            DevicegroupsNavigation = new HashSet<Devicegroups>();
        }

        /// <summary>
        /// The key is Id, not Type; Type is a separate required string of up to 16 characters with
        /// no uniqueness attribute.
        /// </summary>
        [Key]
        [Column("ID")]
        [StringLength(16)]
        public string Id { get; set; }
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
        [Column("STATES")]
        [StringLength(4000)]
        public string States { get; set; }
        [Column("FUNCTIONS")]
        [StringLength(4000)]
        public string Functions { get; set; }
        [Column("DEVICES")]
        [StringLength(4000)]
        public string Devices { get; set; }
        /// <summary>
        /// This 4000-character text property shares its name with the Devicegroups entity class.
        /// Inside this class the bare name therefore means the string, and the related collection
        /// goes by DevicegroupsNavigation.
        /// </summary>
        [Column("DEVICEGROUPS")]
        [StringLength(4000)]
        public string Devicegroups { get; set; }
        [Column("PARAMETERS")]
        [StringLength(4000)]
        public string Parameters { get; set; }
        [Column("DATECREATED", TypeName = "datetime")]
        public DateTime Datecreated { get; set; }
        [Column("DATEUPDATED", TypeName = "datetime")]
        public DateTime? Dateupdated { get; set; }
        [Column("DOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Domain { get; set; }
        [Column("SUBDOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Subdomain { get; set; }
        [Column("SYSTEMTYPE")]
        [StringLength(16)]
        public string Systemtype { get; set; }

        public virtual ICollection<Devicegroups> DevicegroupsNavigation { get; set; }
    }
}
