/*
 * Checks the AceContext model against a real SQLite schema from TestDatabase. It covers
 * navigations that load through related rows: a device type joined by its Type text, a group
 * pointing at its parent, and a patrol with two card references. It also checks the soft-delete
 * query filter on Devices and a uniqueness rule on group membership. Save clears tracking, so each
 * Include is resolved by an actual query.
 */
using System;
using System.Linq;
using Ixdalin.Ace.Infrastructure.Models;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Ixdalin.Ace.Infrastructure.Tests
{
    public class AceContextTests
    {
        [Fact]
        public void Model_LoadsAlternateKeyAndSelfReferencingRelationships()
        {
            using var db = new TestDatabase();
            db.Save(
                new Devicetypes { Id = "DT1", Type = "READER", Displaytext = "Reader" },
                new Devicegrouptypes { Id = "GT1", Type = "AREA", Displaytext = "Area" },
                TestDatabase.Device("D1", "READER"),
                TestDatabase.Group("G1", "AREA", null),
                TestDatabase.Group("G2", "AREA", "G1"),
                TestDatabase.Member("M1", "G2", "D1"),
                TestDatabase.Person("P1", "12"),
                TestDatabase.Card("C1", "P1"),
                TestDatabase.Card("C2", "P1"),
                new Patrols { Patrolid = "PA1", Gtourid = "T1", Cardid = "C1", Cardid2 = "C2", Reviser = "test" },
                new Patrolreaders { Preaderid = "R1", Patrolid = "PA1", Readerid = "D1", Seqno = 1 });
            var context = db.Context;

            // The device's Type "READER" matches Devicetypes.Type, not its Id "DT1", so the
            // navigation loads through that text column.
            var device = context.Devices.Include(d => d.TypeNavigation).Single();
            Assert.Equal("Reader", device.TypeNavigation.Displaytext);

            var group = context.Devicegroups
                .Include(g => g.TypeNavigation)
                .Include(g => g.ParentdevicegroupNavigation)
                .Include(g => g.Devicesingroup).ThenInclude(m => m.Dev)
                .Single(g => g.Devgroupid == "G2");
            Assert.Equal("Area", group.TypeNavigation.Displaytext);
            // G2's Parentdevicegroup is "G1", which resolves to the row that TestDatabase.Group
            // named "GroupG1".
            Assert.Equal("GroupG1", group.ParentdevicegroupNavigation.Devgroup);
            Assert.Equal("D1", group.Devicesingroup.Single().Dev.Id);

            var patrol = context.Patrols
                .Include(p => p.Card)
                .Include(p => p.Cardid2Navigation)
                .Include(p => p.Patrolreaders).ThenInclude(r => r.Reader)
                .Single();
            // Cardid and Cardid2 each resolve to their own card, "NoC1" and "NoC2", through
            // separate navigations.
            Assert.Equal("NoC1", patrol.Card.Cardno);
            Assert.Equal("NoC2", patrol.Cardid2Navigation.Cardno);
            Assert.Equal("D1", patrol.Patrolreaders.Single().Reader.Id);
        }

        [Fact]
        public void SoftDeletedDevice_IsHiddenUnlessQueryFiltersAreIgnored()
        {
            using var db = new TestDatabase();
            db.Save(TestDatabase.Device("D1", null), TestDatabase.Device("D2", null, deleted: new DateTime(2024, 2, 1)));

            // D2 has a deletion date, so the default query leaves it out. IgnoreQueryFilters
            // brings it back, and it is ordered for a stable comparison.
            Assert.Equal(new[] { "D1" }, db.Context.Devices.Select(d => d.Id).ToArray());
            Assert.Equal(new[] { "D1", "D2" }, db.Context.Devices.IgnoreQueryFilters().OrderBy(d => d.Id).Select(d => d.Id).ToArray());
        }

        [Fact]
        public void SecondMembershipOfTheSameDeviceInTheSameGroup_FailsToSave()
        {
            using var db = new TestDatabase();
            db.Save(TestDatabase.Device("D1", null), TestDatabase.Group("G1", null, null), TestDatabase.Member("M1", "G1", "D1"));

            // M2 repeats M1's group and device under a new Id, and saving it is expected to throw
            // DbUpdateException.
            db.Context.Add(TestDatabase.Member("M2", "G1", "D1"));

            Assert.Throws<DbUpdateException>(() => db.Context.SaveChanges());
        }
    }
}
