/*
 * Checks that CardRepository.GetAsync finds cards by Cardid only. A known id gives the card, while
 * a card number, or the id of a card with a deletion date, gives null.
 */
using System;
using System.Threading.Tasks;
using Ixdalin.Ace.Infrastructure.Repositories;
using Xunit;

namespace Ixdalin.Ace.Infrastructure.Tests
{
    public class CardRepositoryTests
    {
        [Fact]
        public async Task GetAsync_FindsCardByCardId()
        {
            using var db = new TestDatabase();
            db.Save(TestDatabase.Person("P1", "12"), TestDatabase.Card("C1", "P1"));

            var card = await new CardRepository(db.Context).GetAsync("C1");

            Assert.Equal("NoC1", card.Cardno);
            Assert.Equal("P1", card.Persid);
        }

        [Fact]
        public async Task GetAsync_CardNumberOrSoftDeletedCard_ReturnsNull()
        {
            using var db = new TestDatabase();
            db.Save(
                TestDatabase.Person("P1", "12"),
                TestDatabase.Card("C1", "P1"),
                TestDatabase.Card("C2", "P1", deleted: new DateTime(2024, 2, 1)));
            var repository = new CardRepository(db.Context);

            // "NoC1" is C1's Cardno, so null here shows the lookup does not match on the number
            // column.
            Assert.Null(await repository.GetAsync("NoC1"));
            Assert.Null(await repository.GetAsync("C2"));
        }
    }
}
