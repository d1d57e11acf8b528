/*
 * Maps bsuser.DEVICEGROUPS to an EF Core entity whose rows form a tree. Parentdevicegroup holds
 * the key of another device group, ParentdevicegroupNavigation resolves it, and
 * InverseParentdevicegroupNavigation lists the children. Each group also lists its Devicesingroup
 * rows and has a TypeNavigation to a Devicegrouptypes entry. The constructor creates both
 * collections so a new group can take members and children before it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable
namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("DEVICEGROUPS", Schema = "bsuser")]
    public partial class Devicegroups
    {
        public Devicegroups()
        {
            Devicesingroup = new HashSet<Devicesingroup>();
            InverseParentdevicegroupNavigation = new HashSet<Devicegroups>();
        }

        /// <summary>
        /// String key of up to 16 characters; child rows store this value in their
        /// Parentdevicegroup column.
        /// </summary>
        [Key]
        [Column("DEVGROUPID")]
        [StringLength(16)]
        public string Devgroupid { get; set; }
        /// <summary>
        /// Required text column of up to 40 characters. It is unrelated to the Devgroup navigation
        /// on Devicesingroup that the collection below pairs with.
        /// </summary>
        [Required]
        [Column("DEVGROUP")]
        [StringLength(40)]
        public string Devgroup { get; set; }
        [Column("DEFAULTMAPLOCATOR")]
        [StringLength(255)]
        public string Defaultmaplocator { get; set; }
        [Column("DEFAULTMAPROW", TypeName = "numeric(10, 0)")]
        public decimal? Defaultmaprow { get; set; }
        [Column("DEFAULTMAPCOL", TypeName = "numeric(10, 0)")]
        public decimal? Defaultmapcol { get; set; }
        [Column("TYPE")]
        [StringLength(16)]
        public string Type { get; set; }
        [Column("PARENTDEVICE")]
        [StringLength(16)]
        public string Parentdevice { get; set; }
        [Column("DESCRIPTION")]
        [StringLength(255)]
        public string Description { get; set; }
        [Column("DISPLAYTEXT")]
        [StringLength(40)]
        public string Displaytext { get; set; }
        [Column("PARAMETERS")]
        [StringLength(4000)]
        public string Parameters { get; set; }
        [Column("DATEDELETED", TypeName = "datetime")]
        public DateTime? Datedeleted { get; set; }
        [Column("DATECREATED", TypeName = "datetime")]
        public DateTime Datecreated { get; set; }
        [Column("DATEUPDATED", TypeName = "datetime")]
        public DateTime? Dateupdated { get; set; }
        [Required]
        [Column("REVISER")]
        [StringLength(40)]
        public string Reviser { get; set; }
        [Column("DOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Domain { get; set; }
        [Column("SUBDOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Subdomain { get; set; }
        [Column("CLIENTID")]
        [StringLength(16)]
        public string Clientid { get; set; }
        [Column("PARENTMAC")]
        [StringLength(16)]
        public string Parentmac { get; set; }
        [Column("SYSTEMTYPE")]
        [StringLength(16)]
        public string Systemtype { get; set; }
        /// <summary>
        /// Direction and Authclass are non-nullable decimals, so their columns are required and
        /// default to 0 on a new instance.
        /// </summary>
        [Column("DIRECTION", TypeName = "numeric(10, 0)")]
        public decimal Direction { get; set; }
        [Column("AUTHCLASS", TypeName = "numeric(10, 0)")]
        public decimal Authclass { get; set; }
        /// <summary>
        /// Foreign key to another row of this same table; null marks a top-level group with no
        /// parent.
        /// </summary>
        [Column("PARENTDEVICEGROUP")]
        [StringLength(16)]
        public string Parentdevicegroup { get; set; }
        [Column("ORDERNO")]
        [StringLength(40)]
        public string Orderno { get; set; }

        /// <summary>
        /// Both ends of the self-reference name each other through InverseProperty, which EF Core
        /// needs to tell the parent navigation from the child collection on the same type.
        /// </summary>
        [ForeignKey(nameof(Parentdevicegroup))]
        [InverseProperty(nameof(Devicegroups.InverseParentdevicegroupNavigation))]
        public virtual Devicegroups ParentdevicegroupNavigation { get; set; }
        /// <summary>
        /// No attribute sets the foreign key for this navigation, so which column links it to
        /// Devicegrouptypes is left to EF Core conventions or model configuration.
        /// </summary>
        public virtual Devicegrouptypes TypeNavigation { get; set; }
        /// <summary>
        /// Paired by a string literal with the Devgroup navigation on Devicesingroup, so renaming
        /// that navigation requires changing this string too.
        /// </summary>
        [InverseProperty("Devgroup")]
        public virtual ICollection<Devicesingroup> Devicesingroup { get; set; }
        [InverseProperty(nameof(Devicegroups.ParentdevicegroupNavigation))]
        public virtual ICollection<Devicegroups> InverseParentdevicegroupNavigation { get; set; }
    }
}
