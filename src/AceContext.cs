/*
 * Maps twelve tables for Entity Framework Core: people with their cards, photos, companies and
 * person classes; devices, device groups and their type catalogs; and patrols with their readers.
 * Everything except the set properties lives in OnModelCreating, which runs once when the model is
 * built and describes each entity's indexes, non-Unicode columns and foreign keys. Seven entities
 * (Cards, Companies, Devicegroups, Devices, Devicesingroup, Persclasses, Persons) get a global
 * filter on Datedeleted. Ordinary LINQ queries against those sets never return soft-deleted rows
 * unless IgnoreQueryFilters is called.
 */
using Ixdalin.Ace.Infrastructure.Models;
using Microsoft.EntityFrameworkCore;
using System.Diagnostics.CodeAnalysis;

namespace Ixdalin.Ace.Infrastructure
{
    [ExcludeFromCodeCoverage]
    public class AceContext : DbContext
    {
        /// <summary>
        /// Passes no options to the base class, so a database provider must be configured some
        /// other way before the context is used; otherwise Entity Framework Core throws on first
        /// use.
        /// </summary>
        public AceContext()
        {
        }

        /// <summary>
        /// Used when options are built outside, for example through dependency injection; the typed
        /// options bind them to this context class.
        /// </summary>
        public AceContext(DbContextOptions<AceContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Every set is virtual so a subclass or a mocking library can replace it with an in-memory
        /// double.
        /// </summary>
        public virtual DbSet<Cards> Cards { get; set; }
        public virtual DbSet<Companies> Companies { get; set; }
        public virtual DbSet<Devicegroups> Devicegroups { get; set; }
        public virtual DbSet<Devicegrouptypes> Devicegrouptypes { get; set; }
        public virtual DbSet<Devices> Devices { get; set; }
        public virtual DbSet<Devicesingroup> Devicesingroup { get; set; }
        public virtual DbSet<Devicetypes> Devicetypes { get; set; }
        public virtual DbSet<Patrolreaders> Patrolreaders { get; set; }
        public virtual DbSet<Patrols> Patrols { get; set; }
        public virtual DbSet<Persclasses> Persclasses { get; set; }
        public virtual DbSet<Persons> Persons { get; set; }
        public virtual DbSet<Photos> Photos { get; set; }

        /// <summary>
        /// Each call to HasName gives an index a fixed database name that migrations create and
        /// that must match existing schema objects. IsUnicode(false) maps a string column to a
        /// non-Unicode type such as varchar rather than nvarchar, and query parameters for that
        /// column are sent the same way. Changing either setting alters the generated schema.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Cards>(entity =>
            {
                entity.HasIndex(e => e.Cardno)
                    .HasName("IDX_CARDS_CARDNO");

                entity.HasIndex(e => e.Codedata)
                    .HasName("IDX_CARDS_CODEDATA");

                entity.HasIndex(e => e.Codedata2)
                    .HasName("IDX_CARDS_CODEDATA2");

                entity.HasIndex(e => e.Codedata3)
                    .HasName("IDX_CARDS_CODEDATA3");

                entity.HasIndex(e => e.Codedata4)
                    .HasName("IDX_CARDS_CODEDATA4");

                entity.HasIndex(e => e.Persid)
                    .HasName("IDX_CARDS_PERSID");

                // Datedeleted is part of the unique key, so the same Codedata may occur on several
                // soft-deleted cards as long as their deletion timestamps differ. Whether two live
                // rows, both with a null Datedeleted, collide depends on how the database treats
                // nulls in unique indexes.
                entity.HasIndex(e => new { e.Codedata, e.Datedeleted })
                    .HasName("UK_CARDS_CODEDATA_DATEDELETED")
                    .IsUnique();

                entity.Property(e => e.Cardid).IsUnicode(false);

                entity.Property(e => e.Cardno).IsUnicode(false);

                entity.Property(e => e.Clientid).IsUnicode(false);

                entity.Property(e => e.Persid).IsUnicode(false);

                entity.Property(e => e.Tempcardid).IsUnicode(false);

                entity.Property(e => e.Threatlevelid).IsUnicode(false);

                entity.Property(e => e.Usagetypeid).IsUnicode(false);

                // Links each card to its person through Persid; IDX_CARDS_PERSID above backs
                // lookups in that direction.
                entity.HasOne(d => d.Pers)
                    .WithMany(p => p.Cards)
                    .HasForeignKey(d => d.Persid)
                    .HasConstraintName("FK_CARDS_PERSID");
                
                // Hides cards whose Datedeleted is set. This applies both to direct queries and to
                // cards loaded through Persons.Cards or the Patrols card navigations.
                entity.HasQueryFilter(e => e.Datedeleted == null);

            });

            modelBuilder.Entity<Companies>(entity =>
            {
                entity.HasIndex(e => e.Name)
                    .HasName("IDX_COMPANIES_NAME");

                // Company numbers are unique per client and per deletion timestamp, so two clients
                // may share a Companyno.
                entity.HasIndex(e => new { e.Companyno, e.Clientid, e.Datedeleted })
                    .HasName("UK_COMPANIES_COMPANYNO_CLIENTID_DATEDELETED")
                    .IsUnique();

                entity.Property(e => e.Companyid).IsUnicode(false);

                entity.Property(e => e.Clientid).IsUnicode(false);
                
                entity.HasQueryFilter(e => e.Datedeleted == null);
            });

            modelBuilder.Entity<Devicegroups>(entity =>
            {
                // A Devgroup value may appear only once under each Parentmac.
                entity.HasIndex(e => new { e.Devgroup, e.Parentmac })
                    .HasName("UK_DEVICEGROUPS_DEVGROUP_PARENTMAC")
                    .IsUnique();

                // Display text must be unique within a client, domain and deletion timestamp; the
                // same key shape is used for Devices below.
                entity.HasIndex(e => new { e.Displaytext, e.Datedeleted, e.Clientid, e.Domain })
                    .HasName("UK_DEVICEGROUPS_DISPLAYTEXT_DATEDELETED_CLIENTID_DOMAIN")
                    .IsUnique();

                entity.Property(e => e.Devgroupid).IsUnicode(false);

                entity.Property(e => e.Clientid).IsUnicode(false);

                entity.Property(e => e.Parameters).IsUnicode(false);

                entity.Property(e => e.Parentdevice).IsUnicode(false);

                entity.Property(e => e.Parentdevicegroup).IsUnicode(false);

                entity.Property(e => e.Parentmac).IsUnicode(false);

                entity.Property(e => e.Systemtype).IsUnicode(false);

                entity.Property(e => e.Type).IsUnicode(false);

                // Self-reference that turns device groups into a tree: Parentdevicegroup holds the
                // parent's key, and the inverse collection lists a group's children. Children that
                // are soft-deleted are filtered out of that collection.
                entity.HasOne(d => d.ParentdevicegroupNavigation)
                    .WithMany(p => p.InverseParentdevicegroupNavigation)
                    .HasForeignKey(d => d.Parentdevicegroup)
                    .HasConstraintName("FK_DEVICEGROUPS_PARENTDEVICEGROUP");

                // The foreign key points at Devicegrouptypes.Type rather than at its Id.
                // HasPrincipalKey makes Type an alternate key, and the unique index
                // UK_DEVICEGROUPTYPES_TYPE keeps it unique in the database.
                entity.HasOne(d => d.TypeNavigation)
                    .WithMany(p => p.DevicegroupsNavigation)
                    .HasPrincipalKey(p => p.Type)
                    .HasForeignKey(d => d.Type)
                    .HasConstraintName("FK_DEVICEGROUPS_TYPE");
                
                entity.HasQueryFilter(e => e.Datedeleted == null);

            });

            modelBuilder.Entity<Devicegrouptypes>(entity =>
            {
                // This uniqueness is what allows Devicegroups.Type to reference Type instead of
                // Id.
                entity.HasIndex(e => e.Type)
                    .HasName("UK_DEVICEGROUPTYPES_TYPE")
                    .IsUnique();

                entity.Property(e => e.Id).IsUnicode(false);

                // These are plain scalar columns mapped as non-Unicode strings, not relationships,
                // even though the names match entity sets.
                entity.Property(e => e.Devicegroups).IsUnicode(false);

                entity.Property(e => e.Devices).IsUnicode(false);

                entity.Property(e => e.Family).IsUnicode(false);

                entity.Property(e => e.Functions).IsUnicode(false);

                entity.Property(e => e.Parameters).IsUnicode(false);

                entity.Property(e => e.States).IsUnicode(false);

                entity.Property(e => e.Systemtype).IsUnicode(false);

                entity.Property(e => e.Type).IsUnicode(false);
            });

            modelBuilder.Entity<Devices>(entity =>
            {
                // Parentdevice is indexed but has no configured relationship here, so it is not
                // enforced as a foreign key by this model.
                entity.HasIndex(e => e.Parentdevice)
                    .HasName("IDX_DEVICES_PARENTDEVICE");

                entity.HasIndex(e => new { e.Displaytext, e.Datedeleted, e.Clientid, e.Domain })
                    .HasName("UK_DEVICES_DISPLAYTEXT_DATEDELETED_CLIENTID_DOMAIN")
                    .IsUnique();

                entity.Property(e => e.Id).IsUnicode(false);

                entity.Property(e => e.Actionpattern).IsUnicode(false);

                entity.Property(e => e.Clientid).IsUnicode(false);

                entity.Property(e => e.Device).IsUnicode(false);

                entity.Property(e => e.Parentdevice).IsUnicode(false);

                entity.Property(e => e.Parentmac).IsUnicode(false);

                entity.Property(e => e.Systemtype).IsUnicode(false);

                entity.Property(e => e.Type).IsUnicode(false);

                // Like device groups, devices reference their type through the Type alternate key
                // of Devicetypes, not its Id.
                entity.HasOne(d => d.TypeNavigation)
                    .WithMany(p => p.Devices)
                    .HasPrincipalKey(p => p.Type)
                    .HasForeignKey(d => d.Type)
                    .HasConstraintName("FK_DEVICES_TYPE");
                
                entity.HasQueryFilter(e => e.Datedeleted == null);
            });

            // Join table between device groups and devices; the unique pair index allows a device
            // to be in a given group only once.
            modelBuilder.Entity<Devicesingroup>(entity =>
            {
                entity.HasIndex(e => new { e.Devgroupid, e.Devid })
                    .HasName("UK_DEVICESINGROUP_DEVGROUPID_DEVID")
                    .IsUnique();

                entity.Property(e => e.Id).IsUnicode(false);

                entity.Property(e => e.Devgroupid).IsUnicode(false);

                entity.Property(e => e.Devid).IsUnicode(false);

                entity.HasOne(d => d.Devgroup)
                    .WithMany(p => p.Devicesingroup)
                    .HasForeignKey(d => d.Devgroupid)
                    .HasConstraintName("FK_DEVICESINGROUP_DEVGROUPID");

                entity.HasOne(d => d.Dev)
                    .WithMany(p => p.Devicesingroup)
                    .HasForeignKey(d => d.Devid)
                    .HasConstraintName("FK_DEVICESINGROUP_DEVID");
                
                // Soft-deleted memberships are hidden, so a device removed from a group does not
                // reappear through either navigation collection.
                entity.HasQueryFilter(e => e.Datedeleted == null);
            });

            modelBuilder.Entity<Devicetypes>(entity =>
            {
                // Unique so that Devices.Type can use Type as its principal key.
                entity.HasIndex(e => e.Type)
                    .HasName("UK_DEVICETYPES_TYPE")
                    .IsUnique();

                entity.Property(e => e.Id).IsUnicode(false);

                entity.Property(e => e.Family).IsUnicode(false);

                entity.Property(e => e.Functions).IsUnicode(false);

                entity.Property(e => e.Linestates).IsUnicode(false);

                entity.Property(e => e.Parameters).IsUnicode(false);

                entity.Property(e => e.States).IsUnicode(false);

                entity.Property(e => e.Systemtype).IsUnicode(false);

                entity.Property(e => e.Type).IsUnicode(false);
            });

            modelBuilder.Entity<Patrolreaders>(entity =>
            {
                entity.Property(e => e.Preaderid).IsUnicode(false);

                entity.Property(e => e.Patrolid).IsUnicode(false);

                entity.Property(e => e.Readerid).IsUnicode(false);

                // ClientSetNull: when a tracked patrol is deleted, Entity Framework Core sets
                // Patrolid to null on the patrol readers it has loaded. The database constraint
                // does not cascade, so untracked rows still referencing the patrol make the delete
                // fail.
                entity.HasOne(d => d.Patrol)
                    .WithMany(p => p.Patrolreaders)
                    .HasForeignKey(d => d.Patrolid)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_PATROLREADERS_PATROLID");

                entity.HasOne(d => d.Reader)
                    .WithMany(p => p.Patrolreaders)
                    .HasForeignKey(d => d.Readerid)
                    .HasConstraintName("FK_PATROLREADERS_READERID");

            });

            // Patrols has no query filter, so every patrol row is returned. Card navigations whose
            // target is soft-deleted still load as null because of the Cards filter.
            modelBuilder.Entity<Patrols>(entity =>
            {
                entity.Property(e => e.Patrolid).IsUnicode(false);

                entity.Property(e => e.Cardid).IsUnicode(false);

                entity.Property(e => e.Cardid2).IsUnicode(false);

                entity.Property(e => e.Cardid3).IsUnicode(false);

                entity.Property(e => e.Cardid4).IsUnicode(false);

                entity.Property(e => e.Cardid5).IsUnicode(false);

                entity.Property(e => e.Clientid).IsUnicode(false);

                entity.Property(e => e.Detectiondevice).IsUnicode(false);

                entity.Property(e => e.Gtourid).IsUnicode(false);

                // Usedcardid is stored as a plain column with no relationship configured.
                entity.Property(e => e.Usedcardid).IsUnicode(false);

                // Each of the five card slots has its own navigation pair and constraint, so
                // Entity Framework Core keeps them as separate relationships. For example,
                // Cards.PatrolsCardid3Navigation lists only the patrols that hold that card in
                // Cardid3.
                entity.HasOne(d => d.Card)
                    .WithMany(p => p.PatrolsCard)
                    .HasForeignKey(d => d.Cardid)
                    .HasConstraintName("FK_PATROLS_CARDID");

                entity.HasOne(d => d.Cardid2Navigation)
                    .WithMany(p => p.PatrolsCardid2Navigation)
                    .HasForeignKey(d => d.Cardid2)
                    .HasConstraintName("FK_PATROLS_CARDID2");

                entity.HasOne(d => d.Cardid3Navigation)
                    .WithMany(p => p.PatrolsCardid3Navigation)
                    .HasForeignKey(d => d.Cardid3)
                    .HasConstraintName("FK_PATROLS_CARDID3");

                entity.HasOne(d => d.Cardid4Navigation)
                    .WithMany(p => p.PatrolsCardid4Navigation)
                    .HasForeignKey(d => d.Cardid4)
                    .HasConstraintName("FK_PATROLS_CARDID4");

                entity.HasOne(d => d.Cardid5Navigation)
                    .WithMany(p => p.PatrolsCardid5Navigation)
                    .HasForeignKey(d => d.Cardid5)
                    .HasConstraintName("FK_PATROLS_CARDID5");
            });

            modelBuilder.Entity<Persclasses>(entity =>
            {
                entity.Property(e => e.Persclassid).IsUnicode(false);

                // IsFixedLength maps to a fixed-length column such as char, so stored values are
                // padded to the column length and may come back with trailing spaces.
                entity.Property(e => e.Persclasstype).IsFixedLength().IsUnicode(false);

                entity.Property(e => e.Personprofileid).IsUnicode(false);

                entity.Property(e => e.Profileid).IsUnicode(false);
                
                entity.HasQueryFilter(e => e.Datedeleted == null);
            });

            modelBuilder.Entity<Persons>(entity =>
            {
                entity.HasIndex(e => e.Companyid)
                    .HasName("IDX_PERSONS_COMPANYID");

                entity.HasIndex(e => e.Persno)
                    .HasName("IDX_PERSONS_PERSNO");

                entity.HasIndex(e => new { e.Lastname, e.Firstname })
                    .HasName("IDX_PERSONS_LASTNAME_FIRSTNAME");

                entity.Property(e => e.Persid).IsUnicode(false);

                entity.Property(e => e.Clientid).IsUnicode(false);

                entity.Property(e => e.Companyid).IsUnicode(false);

                // These Persons columns are fixed-length non-Unicode text. Dates held here are
                // compared as strings, not as date values.
                entity.Property(e => e.Dateofbirth).IsFixedLength().IsUnicode(false);

                entity.Property(e => e.Firstregistration).IsFixedLength().IsUnicode(false);

                entity.Property(e => e.Idvaliduntil).IsFixedLength().IsUnicode(false);

                entity.Property(e => e.Persclass).IsFixedLength().IsUnicode(false);

                entity.Property(e => e.Persclassid).IsUnicode(false);

                entity.Property(e => e.Perscode).IsUnicode(false);

                entity.Property(e => e.Rankcode).IsFixedLength().IsUnicode(false);

                // Both person relationships target filtered entities, so including Company or
                // PersclassNavigation yields null when that row is soft-deleted.
                entity.HasOne(d => d.Company)
                    .WithMany(p => p.Persons)
                    .HasForeignKey(d => d.Companyid)
                    .HasConstraintName("FK_PERSONS_COMPANYID");

                entity.HasOne(d => d.PersclassNavigation)
                    .WithMany(p => p.Persons)
                    .HasForeignKey(d => d.Persclassid)
                    .HasConstraintName("FK_PERSONS_PERSCLASSID");
                
                // Hiding deleted persons also removes them as principals of Cards and Photos when
                // those are loaded through Persons.
                entity.HasQueryFilter(e => e.Datedeleted == null);
            });

            // Photos has no query filter of its own. Photos of a soft-deleted person are still
            // returned, but their Pers navigation stays empty.
            modelBuilder.Entity<Photos>(entity =>
            {
                entity.HasIndex(e => e.Persid)
                    .HasName("IDX_PHOTOS_PERSID");

                entity.Property(e => e.Id).IsUnicode(false);

                entity.Property(e => e.Persid).IsUnicode(false);

                // As with patrol readers, ClientSetNull only clears Persid on photos that are
                // tracked when the person is deleted. The database itself does not cascade the
                // delete.
                entity.HasOne(d => d.Pers)
                    .WithMany(p => p.Photos)
                    .HasForeignKey(d => d.Persid)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_PHOTOS_PERSID");

            });
        }
    }
}
