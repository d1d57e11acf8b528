/*
 * Maps the bsuser.COMPANIES table to an EF Core entity, using data annotations for columns,
 * lengths and SQL types. A company is the principal end of a one-to-many link to Persons, exposed
 * through the Persons collection and matched to the Company navigation on Persons. The constructor
 * creates that collection so it can be used before any persons are loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable
namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("COMPANIES", Schema = "bsuser")]
    public partial class Companies
    {
        public Companies()
        {
            Persons = new HashSet<Persons>();
        }

        /// <summary>
        /// String primary key of up to 16 characters, separate from Companyno, which is a
        /// 50-character field with no key or uniqueness attribute.
        /// </summary>
        [Key]
        [Column("COMPANYID")]
        [StringLength(16)]
        public string Companyid { get; set; }
        [Column("COMPANYNO")]
        [StringLength(50)]
        public string Companyno { get; set; }
        /// <summary>
        /// Apart from the key, Name and Reviser are the only strings marked Required, so only they
        /// map to NOT NULL; every other text column accepts null.
        /// </summary>
        [Required]
        [Column("NAME")]
        [StringLength(255)]
        public string Name { get; set; }
        [Column("REMARKS")]
        [StringLength(255)]
        public string Remarks { get; set; }
        [Column("STREETHOUSENO")]
        [StringLength(40)]
        public string Streethouseno { get; set; }
        [Column("EMAIL")]
        [StringLength(255)]
        public string Email { get; set; }
        [Column("CITY")]
        [StringLength(32)]
        public string City { get; set; }
        /// <summary>
        /// Datecreated is a non-nullable DateTime and therefore required, while Dateupdated and
        /// Datedeleted are nullable and may stay empty.
        /// </summary>
        [Column("DATECREATED", TypeName = "datetime")]
        public DateTime Datecreated { get; set; }
        [Column("DATEUPDATED", TypeName = "datetime")]
        public DateTime? Dateupdated { get; set; }
        [Required]
        [Column("REVISER")]
        [StringLength(40)]
        public string Reviser { get; set; }
        /// <summary>
        /// numeric(1, 0) column held as a nullable decimal; the mapping sets no limit beyond a
        /// single digit.
        /// </summary>
        [Column("NUCLEARCOMPANY", TypeName = "numeric(1, 0)")]
        public decimal? Nuclearcompany { get; set; }
        [Column("PHONE")]
        [StringLength(32)]
        public string Phone { get; set; }
        [Column("FAX")]
        [StringLength(32)]
        public string Fax { get; set; }
        [Column("ATTENDANT")]
        [StringLength(40)]
        public string Attendant { get; set; }
        [Column("MAILBOX")]
        [StringLength(40)]
        public string Mailbox { get; set; }
        [Column("DATEDELETED", TypeName = "datetime")]
        public DateTime? Datedeleted { get; set; }
        [Column("STATUS", TypeName = "numeric(10, 0)")]
        public decimal? Status { get; set; }
        [Column("MOBILEPHONE")]
        [StringLength(32)]
        public string Mobilephone { get; set; }
        [Column("HOMEPAGE")]
        [StringLength(255)]
        public string Homepage { get; set; }
        [Column("ZIPCODE")]
        [StringLength(12)]
        public string Zipcode { get; set; }
        [Column("CLIENTID")]
        [StringLength(16)]
        public string Clientid { get; set; }
        [Column("DOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Domain { get; set; }
        [Column("SUBDOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Subdomain { get; set; }
        [Column("DAR", TypeName = "numeric(5, 0)")]
        public decimal? Dar { get; set; }
        [Column("COUNTRY")]
        [StringLength(40)]
        public string Country { get; set; }
        [Column("STATE")]
        [StringLength(32)]
        public string State { get; set; }
        [Column("STREETHOUSENOEXT")]
        [StringLength(40)]
        public string Streethousenoext { get; set; }

        /// <summary>
        /// The inverse name is a string literal, not nameof. Renaming the Company navigation on
        /// Persons will not update it, and the pairing will then no longer resolve.
        /// </summary>
        [InverseProperty("Company")]
        public virtual ICollection<Persons> Persons { get; set; }
    }
}
