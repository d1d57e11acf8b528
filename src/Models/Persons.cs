/*
 * Maps one row of the bsuser.PERSONS table for Entity Framework Core, with attributes fixing each
 * column's name, maximum length and SQL numeric or datetime type. Persid is the key, and child
 * Photos and Cards rows point back at it through their Pers navigation. Companyid and Persclassid
 * are foreign keys that load the Company and PersclassNavigation objects. The constructor gives
 * both child collections an empty set, so a new person can take cards or photos before anything is
 * loaded from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixdalin.Ace.Infrastructure.Models
{
    [Table("PERSONS", Schema = "bsuser")]
    public class Persons
    {
        /// <summary>
        /// Without these empty sets, adding to Cards or Photos on a newly built person would throw
        /// a null reference. When Entity Framework loads children, it fills these same collections.
        /// </summary>
        public Persons()
        {
            Cards = new HashSet<Cards>();
            Photos = new HashSet<Photos>();
        }

        /// <summary>
        /// The primary key is a string of at most 16 characters, and Photos.Persid must hold the
        /// same value to link a photo to this person.
        /// </summary>
        [Key]
        [Column("PERSID")]
        [StringLength(16)]
        public string Persid { get; set; }
        [Column("PERSNO")]
        [StringLength(12)]
        public string Persno { get; set; }
        [Column("PERSCODE")]
        [StringLength(12)]
        public string Perscode { get; set; }
        /// <summary>
        /// Required and a length of 1 together make this a non-null, single-character column.
        /// </summary>
        [Required]
        [Column("PERSCLASS")]
        [StringLength(1)]
        public string Persclass { get; set; }
        [Column("RANKCODE")]
        [StringLength(2)]
        public string Rankcode { get; set; }
        [Required]
        [Column("LASTNAME")]
        [StringLength(80)]
        public string Lastname { get; set; }
        [Column("FIRSTNAME")]
        [StringLength(40)]
        public string Firstname { get; set; }
        /// <summary>
        /// The date of birth is stored as text of at most 8 characters, not as a DateTime, so this
        /// model does no date checking and sorting compares strings.
        /// </summary>
        [Column("DATEOFBIRTH")]
        [StringLength(8)]
        public string Dateofbirth { get; set; }
        /// <summary>
        /// Numeric columns with scale 0 map to decimal but hold only whole numbers. The nullable
        /// ones here may stay empty.
        /// </summary>
        [Column("SEX", TypeName = "numeric(10, 0)")]
        public decimal? Sex { get; set; }
        [Column("STREETHOUSENO")]
        [StringLength(40)]
        public string Streethouseno { get; set; }
        [Column("ZIPCODE")]
        [StringLength(12)]
        public string Zipcode { get; set; }
        [Column("CITY")]
        [StringLength(32)]
        public string City { get; set; }
        [Column("PHONEPRIVATE")]
        [StringLength(32)]
        public string Phoneprivate { get; set; }
        [Column("COMPANYID")]
        [StringLength(16)]
        public string Companyid { get; set; }
        [Column("DATELASTCARD", TypeName = "datetime")]
        public DateTime? Datelastcard { get; set; }
        /// <summary>
        /// Unlike most numeric columns here, Status is not nullable, so a new person saves 0 unless
        /// a value is assigned.
        /// </summary>
        [Column("STATUS", TypeName = "numeric(10, 0)")]
        public decimal Status { get; set; }
        /// <summary>
        /// Datecreated is not nullable and starts as DateTime.MinValue, which lies outside the SQL
        /// Server datetime range. A value must be set before saving.
        /// </summary>
        [Column("DATECREATED", TypeName = "datetime")]
        public DateTime Datecreated { get; set; }
        [Column("DATEUPDATED", TypeName = "datetime")]
        public DateTime? Dateupdated { get; set; }
        [Column("DATEDELETED", TypeName = "datetime")]
        public DateTime? Datedeleted { get; set; }
        /// <summary>
        /// Reviser must be set on every insert or update, or validation fails for the missing
        /// value.
        /// </summary>
        [Required]
        [Column("REVISER")]
        [StringLength(40)]
        public string Reviser { get; set; }
        [Column("DOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Domain { get; set; }
        [Column("SUBDOMAIN", TypeName = "numeric(4, 0)")]
        public decimal? Subdomain { get; set; }
        [Column("MAIDENNAME")]
        [StringLength(40)]
        public string Maidenname { get; set; }
        [Column("GRADE")]
        [StringLength(40)]
        public string Grade { get; set; }
        [Column("MARITALSTATUS", TypeName = "numeric(10, 0)")]
        public decimal? Maritalstatus { get; set; }
        [Column("ARISTOCRAY")]
        [StringLength(40)]
        public string Aristocray { get; set; }
        [Column("NATIONALITY")]
        [StringLength(40)]
        public string Nationality { get; set; }
        [Column("COUNTRY")]
        [StringLength(40)]
        public string Country { get; set; }
        [Column("ACTIVITY")]
        [StringLength(255)]
        public string Activity { get; set; }
        [Column("REASONSTAY")]
        [StringLength(255)]
        public string Reasonstay { get; set; }
        [Column("REASONACTIVITY")]
        [StringLength(255)]
        public string Reasonactivity { get; set; }
        [Column("ATTENDANT")]
        [StringLength(40)]
        public string Attendant { get; set; }
        [Column("DEPARTMATTEND")]
        [StringLength(40)]
        public string Departmattend { get; set; }
        [Column("REMARK")]
        [StringLength(255)]
        public string Remark { get; set; }
        [Column("RESEARCH", TypeName = "numeric(1, 0)")]
        public decimal? Research { get; set; }
        [Column("IDTYPE")]
        [StringLength(40)]
        public string Idtype { get; set; }
        [Column("IDNUMBER")]
        [StringLength(40)]
        public string Idnumber { get; set; }
        /// <summary>
        /// Like Dateofbirth, this date is plain text of at most 8 characters.
        /// </summary>
        [Column("IDVALIDUNTIL")]
        [StringLength(8)]
        public string Idvaliduntil { get; set; }
        [Column("EMAIL")]
        [StringLength(255)]
        public string Email { get; set; }
        [Column("LAYOUT")]
        [StringLength(255)]
        public string Layout { get; set; }
        [Column("DAR", TypeName = "numeric(5, 0)")]
        public decimal? Dar { get; set; }
        [Column("SIZEOFPERS", TypeName = "numeric(10, 0)")]
        public decimal? Sizeofpers { get; set; }
        [Column("CITYOFBIRTH")]
        [StringLength(32)]
        public string Cityofbirth { get; set; }
        [Column("FIRSTREGISTRATION")]
        [StringLength(8)]
        public string Firstregistration { get; set; }
        [Column("PHONEMOBILE")]
        [StringLength(32)]
        public string Phonemobile { get; set; }
        [Column("PHONEOFFICE")]
        [StringLength(32)]
        public string Phoneoffice { get; set; }
        [Column("PHONEOTHER")]
        [StringLength(32)]
        public string Phoneother { get; set; }
        [Column("FAXPRIVATE")]
        [StringLength(32)]
        public string Faxprivate { get; set; }
        [Column("FAXOFFICE")]
        [StringLength(32)]
        public string Faxoffice { get; set; }
        [Column("WEBPAGEURL")]
        [StringLength(255)]
        public string Webpageurl { get; set; }
        [Column("DEPARTMENT")]
        [StringLength(40)]
        public string Department { get; set; }
        [Column("COSTCENTRE")]
        [StringLength(32)]
        public string Costcentre { get; set; }
        [Column("CENTRALOFFICE")]
        [StringLength(40)]
        public string Centraloffice { get; set; }
        [Column("JOB")]
        [StringLength(40)]
        public string Job { get; set; }
        [Column("CLIENTID")]
        [StringLength(16)]
        public string Clientid { get; set; }
        [Column("PERSCLASSID")]
        [StringLength(16)]
        public string Persclassid { get; set; }
        /// <summary>
        /// A numeric(1, 0) column holds a single digit from -9 to 9. The model does not limit it to
        /// 0 or 1.
        /// </summary>
        [Column("GLOBALLYADMINISTERED", TypeName = "numeric(1, 0)")]
        public decimal? Globallyadministered { get; set; }
        [Column("ADDITIONALLASTNAME")]
        [StringLength(80)]
        public string Additionallastname { get; set; }
        [Column("NUMBERPLATE")]
        [StringLength(16)]
        public string Numberplate { get; set; }
        [Column("IDENTIFICATIONMODE", TypeName = "numeric(2, 0)")]
        public decimal? Identificationmode { get; set; }
        [Column("NOHANDBIO", TypeName = "numeric(1, 0)")]
        public decimal? Nohandbio { get; set; }

        /// <summary>
        /// The navigation is loaded through Companyid. InverseProperty needs a Persons member on
        /// Companies to pair this link in both directions.
        /// </summary>
        [ForeignKey(nameof(Companyid))]
        [InverseProperty("Persons")]
        public virtual Companies Company { get; set; }
        [ForeignKey(nameof(Persclassid))]
        [InverseProperty("Persons")]
        public virtual Persclasses PersclassNavigation { get; set; }
        /// <summary>
        /// Both collections pair with a Pers navigation on the child type, and that navigation is
        /// keyed by the child's Persid.
        /// </summary>
        [InverseProperty("Pers")]
        public virtual ICollection<Cards> Cards { get; set; }
        [InverseProperty("Pers")]
        public virtual ICollection<Photos> Photos { get; set; }
    }
}
