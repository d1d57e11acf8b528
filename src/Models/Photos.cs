/*
 * Maps one row of bsuser.PHOTOS for Entity Framework Core: an image stored as raw bytes, tied to
 * exactly one person through the required Persid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("PHOTOS", Schema = "bsuser")]
    public class Photos
    {
        [Key]
        [Column("ID")]
        [StringLength(16)]
        public string Id { get; set; }
        [Required]
        [Column("PERSID")]
        [StringLength(16)]
        public string Persid { get; set; }
        [Column("IMAGETYPE")]
        [StringLength(255)]
        public string Imagetype { get; set; }
        [Column("DATECREATED", TypeName = "datetime")]
        public DateTime Datecreated { get; set; }
        [Column("DATEUPDATED", TypeName = "datetime")]
        public DateTime? Dateupdated { get; set; }
        [Required]
        [Column("REVISER")]
        [StringLength(40)]
        public string Reviser { get; set; }
        /// <summary>
        /// The raw image bytes are kept with their Imagetype text. The model does not check that
        /// the two agree.
        /// </summary>
        [Column("IMAGE")]
        public byte[] Image { get; set; }

        /// <summary>
        /// Persid must match an existing Persons.Persid. This navigation pairs with Persons.Photos.
        /// </summary>
        [ForeignKey(nameof(Persid))]
        [InverseProperty("Photos")]
        public virtual Persons Pers { get; set; }
    }
}
