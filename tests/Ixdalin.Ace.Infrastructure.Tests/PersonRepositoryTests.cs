/*
 * Checks PersonRepository.GetAsync. It should load a person by Persid together with the company,
 * the person class and only the cards without a deletion date. It should return null for an
 * unknown id or for a person with a deletion date.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixdalin.Ace.Infrastructure.Models;
using Ixdalin.Ace.Infrastructure.Repositories;
using Xunit;

namespace Ixdalin.Ace.Infrastructure.Tests
{
    public class PersonRepositoryTests
    {
        [Fact]
        public async Task GetAsync_LoadsLiveCardsCompanyAndPersonClass()
        {
            using var db = new TestDatabase();
            var person = TestDatabase.Person("P1", "12");
            // TestDatabase.Person leaves the company and class ids unset, so they are set here to
            // link the person to the rows seeded below.
            person.Companyid = "CO1";
            person.Persclassid = "PC1";
            db.Save(
                new Companies { Companyid = "CO1", Name = "Acme", Reviser = "test" },
                new Persclasses { Persclassid = "PC1", Persclasstype = "E", Displaytext = "Employee" },
                person,
                TestDatabase.Card("C1", "P1"),
                TestDatabase.Card("C2", "P1", deleted: new DateTime(2024, 2, 1)));

            var found = await new PersonRepository(db.Context).GetAsync("P1");

            Assert.Equal("LastP1", found.Lastname);
            Assert.Equal("Acme", found.Company.Name);
            Assert.Equal("Employee", found.PersclassNavigation.Displaytext);
            // C2 is saved with a deletion date, so C1 is expected to be the only loaded card.
            Assert.Equal(new[] { "C1" }, found.Cards.Select(c => c.Cardid));
        }

        [Fact]
        public async Task GetAsync_UnknownOrSoftDeletedPerson_ReturnsNull()
        {
            using var db = new TestDatabase();
            var deleted = TestDatabase.Person("P2", "12");
            deleted.Datedeleted = new DateTime(2024, 2, 1);
            db.Save(TestDatabase.Person("P1", "12"), deleted);
            var repository = new PersonRepository(db.Context);

            Assert.Null(await repository.GetAsync("P9"));
            // P2 exists in the table but has a deletion date, so the expected null comes from the
            // filter and not from a missing row.
            Assert.Null(await repository.GetAsync("P2"));
        }
    }
}
