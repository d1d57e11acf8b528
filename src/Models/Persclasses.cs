/*
 * Maps bsuser.PERSCLASSES, one row per person class with a one-character type code, a required
 * display text, optional ordering and several single-digit flag columns. The constructor starts
 * Persons as an empty set, and InverseProperty pairs it with Persons.PersclassNavigation, so
 * persons loaded with a class appear in its collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("PERSCLASSES", Schema = "bsuser")]
    public class Persclasses
    {
        public Persclasses()
        {
            Persons = new HashSet<Persons>();
        }

        [Key]
        [Column("PERSCLASSID")]
        [StringLength(16)]
        public string Persclassid { get; set; }
        /// <summary>
        /// StringLength(1) limits Persclasstype to at most one character, and [Required] makes the
        /// column non-nullable.
        /// </summary>
        [Required]
        [Column("PERSCLASSTYPE")]
        [StringLength(1)]
        public string Persclasstype { get; set; }
        [Required]
        [Column("DISPLAYTEXT")]
        [StringLength(255)]
        public string Displaytext { get; set; }
        [Column("ORDERNO", TypeName = "numeric(10, 0)")]
        public decimal? Orderno { get; set; }
        /// <summary>
        /// Each numeric(1, 0) column holds a single digit, which suits the 0/1 flags
        /// Iscustomerclass, Isdisabled and Profileislocked.
        /// </summary>
        [Column("ISCUSTOMERCLASS", TypeName = "numeric(1, 0)")]
        public decimal? Iscustomerclass { get; set; }
        [Column("DISPLAYTEXTCUSTOMER")]
        [StringLength(255)]
        public string Displaytextcustomer { get; set; }
        [Column("ISDISABLED", TypeName = "numeric(1, 0)")]
        public decimal? Isdisabled { get; set; }
        [Column("DATEDELETED", TypeName = "datetime")]
        public DateTime? Datedeleted { get; set; }
        [Column("PROFILEID")]
        [StringLength(16)]
        public string Profileid { get; set; }
        [Column("PROFILEISLOCKED", TypeName = "numeric(1, 0)")]
        public decimal? Profileislocked { get; set; }
        [Column("PEGASYSVALIDITY", TypeName = "numeric(10, 0)")]
        public decimal? Pegasysvalidity { get; set; }
        [Column("CARDOPTIONS", TypeName = "numeric(5, 0)")]
        public decimal? Cardoptions { get; set; }
        [Column("PERSONPROFILEID")]
        [StringLength(16)]
        public string Personprofileid { get; set; }

        [InverseProperty("PersclassNavigation")]
        public virtual ICollection<Persons> Persons { get; set; }
    }
}
