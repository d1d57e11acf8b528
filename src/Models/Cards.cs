/*
 * Maps the bsuser.CARDS table to an EF Core entity through data annotations, binding each property
 * to a column with its string length, SQL type and a string key. A card links to one person
 * through Persid and the Pers navigation. Patrols rows can reference a card through five separate
 * card columns, and each of those has its own collection here. The constructor fills all five
 * collections, so on a new instance they are never null before anything is loaded or added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable
namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("CARDS", Schema = "bsuser")]
    public partial class Cards
    {
        /// <summary>
        /// Creating empty HashSets lets callers add patrols to a new card without checking for null
        /// first.
        /// </summary>
        public Cards()
        {
            PatrolsCard = new HashSet<Patrols>();
            PatrolsCardid2Navigation = new HashSet<Patrols>();
            PatrolsCardid3Navigation = new HashSet<Patrols>();
            PatrolsCardid4Navigation = new HashSet<Patrols>();
            PatrolsCardid5Navigation = new HashSet<Patrols>();
        }

        /// <summary>
        /// Primary key of up to 16 characters; Persid below uses the same width to reference a
        /// person.
        /// </summary>
        [Key]
        [Column("CARDID")]
        [StringLength(16)]
        public string Cardid { get; set; }
        /// <summary>
        /// Foreign key for Pers below. Under #nullable disable and without Required this string
        /// maps to a nullable column, so a card may belong to no person.
        /// </summary>
        [Column("PERSID")]
        [StringLength(16)]
        public string Persid { get; set; }
        [Column("CARDNO")]
        [StringLength(12)]
        public string Cardno { get; set; }
        /// <summary>
        /// MaxLength on a byte array caps its length at 10 bytes; Codedata2 to Codedata4 below
        /// carry the same cap.
        /// </summary>
        [Column("CODEDATA")]
        [MaxLength(10)]
        public byte[] Codedata { get; set; }
        [Column("VALIDFROM", TypeName = "datetime")]
        public DateTime? Validfrom { get; set; }
        [Column("VALIDUNTIL", TypeName = "datetime")]
        public DateTime? Validuntil { get; set; }
        /// <summary>
        /// numeric(1, 0) holds a single digit, so only values from -9 to 9 fit, even though the
        /// property is a nullable decimal.
        /// </summary>
        [Column("PINLOCKED", TypeName = "numeric(1, 0)")]
        public decimal? Pinlocked { get; set; }
        /// <summary>
        /// Status and Datecreated are non-nullable value types, so their columns map as required. A
        /// new instance starts with 0 and DateTime.MinValue unless they are set.
        /// </summary>
        [Column("STATUS", TypeName = "numeric(10, 0)")]
        public decimal Status { get; set; }
        [Column("DATECREATED", TypeName = "datetime")]
        public DateTime Datecreated { get; set; }
        [Column("DATEUPDATED", TypeName = "datetime")]
        public DateTime? Dateupdated { get; set; }
        [Column("DATEDELETED", TypeName = "datetime")]
        public DateTime? Datedeleted { get; set; }
        /// <summary>
        /// Under #nullable disable, reference types carry no nullability, so this attribute is what
        /// makes the REVISER column NOT NULL.
        /// </summary>
        [Required]
        [Column("REVISER")]
        [StringLength(40)]
        public string Reviser { get; set; }
        [Column("DOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Domain { get; set; }
        [Column("SUBDOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Subdomain { get; set; }
        [Column("CODEDATA2")]
        [MaxLength(10)]
        public byte[] Codedata2 { get; set; }
        [Column("CODEDATA3")]
        [MaxLength(10)]
        public byte[] Codedata3 { get; set; }
        [Column("CODEDATA4")]
        [MaxLength(10)]
        public byte[] Codedata4 { get; set; }
        [Column("NOPRODUCED", TypeName = "numeric(5, 0)")]
        public decimal? Noproduced { get; set; }
        [Column("CLIENTID")]
        [StringLength(16)]
        public string Clientid { get; set; }
        [Column("DAR", TypeName = "numeric(5, 0)")]
        public decimal? Dar { get; set; }
        [Column("DATEPRINTED", TypeName = "datetime")]
        public DateTime? Dateprinted { get; set; }
        [Column("USAGETYPEID")]
        [StringLength(16)]
        public string Usagetypeid { get; set; }
        [Column("OPTIONS", TypeName = "numeric(5, 0)")]
        public decimal? Options { get; set; }
        [Column("COLLECT", TypeName = "datetime")]
        public DateTime? Collect { get; set; }
        [Column("CODETYPE", TypeName = "numeric(2, 0)")]
        public decimal? Codetype { get; set; }
        [Column("CODELEN", TypeName = "numeric(5, 0)")]
        public decimal? Codelen { get; set; }
        [Column("CODEVAR", TypeName = "numeric(2, 0)")]
        public decimal? Codevar { get; set; }
        [Column("CODELEN2", TypeName = "numeric(5, 0)")]
        public decimal? Codelen2 { get; set; }
        [Column("CODEVAR2", TypeName = "numeric(2, 0)")]
        public decimal? Codevar2 { get; set; }
        [Column("TEMPCARDID")]
        [StringLength(16)]
        public string Tempcardid { get; set; }
        [Column("THREATLEVELID")]
        [StringLength(16)]
        public string Threatlevelid { get; set; }
        [Column("FUNCTIONTYPE", TypeName = "numeric(5, 0)")]
        public decimal? Functiontype { get; set; }

        /// <summary>
        /// Navigation to the owning person, resolved through Persid. InverseProperty ties it to
        /// Persons.Cards so both ends describe one relationship rather than two.
        /// </summary>
        [ForeignKey(nameof(Persid))]
        [InverseProperty(nameof(Persons.Cards))]
        public virtual Persons Pers { get; set; }
        /// <summary>
        /// Patrols points at cards through five different navigations, so EF Core cannot match
        /// these relationships on its own. Each InverseProperty pairs one collection with exactly
        /// one of them.
        /// </summary>
        [InverseProperty(nameof(Patrols.Card))]
        public virtual ICollection<Patrols> PatrolsCard { get; set; }
        [InverseProperty(nameof(Patrols.Cardid2Navigation))]
        public virtual ICollection<Patrols> PatrolsCardid2Navigation { get; set; }
        [InverseProperty(nameof(Patrols.Cardid3Navigation))]
        public virtual ICollection<Patrols> PatrolsCardid3Navigation { get; set; }
        [InverseProperty(nameof(Patrols.Cardid4Navigation))]
        public virtual ICollection<Patrols> PatrolsCardid4Navigation { get; set; }
        [InverseProperty(nameof(Patrols.Cardid5Navigation))]
        public virtual ICollection<Patrols> PatrolsCardid5Navigation { get; set; }
    }
}
