/*
 * Checks that PhotoRepository.GetAsync returns a person's photo only when the person's Clientid is
 * among the given division ids. Two persons in divisions "12" and "7" each get one photo. The ids
 * come from PermissionsHelper applied to a hand-built signed-in user, as they would at run time.
 */
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Ixdalin.Ace.Infrastructure.Common;
using Ixdalin.Ace.Infrastructure.Repositories;
using Xunit;

namespace Ixdalin.Ace.Infrastructure.Tests
{
    public class PhotoRepositoryTests
    {
        /// <summary>
        /// The caller owns the returned database and disposes it through its using declaration.
        /// </summary>
        private static TestDatabase WithTwoDivisions()
        {
            var db = new TestDatabase();
            db.Save(
                TestDatabase.Person("P1", "12"),
                TestDatabase.Person("P2", "7"),
                TestDatabase.Photo("PH1", "P1"),
                TestDatabase.Photo("PH2", "P2"));
            return db;
        }

        [Fact]
        public async Task GetAsync_WithTheUsersDivisions_ReturnsOnlyPhotosOfGrantedDivisions()
        {
            using var db = WithTwoDivisions();
            var accessor = PermissionsHelperTests.SignedIn(
                new Claim(PermissionsHelperTests.GrantedDivisionClaimType, "12,North"));
            var divisionIds = PermissionsHelper.GetUserDivisionIds(accessor).ToList();
            var repository = new PhotoRepository(db.Context);

            var granted = await repository.GetAsync("P1", divisionIds);

            Assert.Equal("PH1", granted.Id);
            Assert.Equal(new byte[] { 1, 2, 3 }, granted.Image);
            // P2 is in division 7, which the "12,North" claim does not grant, so null is expected
            // even though PH2 exists.
            Assert.Null(await repository.GetAsync("P2", divisionIds));
        }

        [Fact]
        public async Task GetAsync_NoDivisionGranted_ReturnsNoPhoto()
        {
            using var db = WithTwoDivisions();
            var repository = new PhotoRepository(db.Context);
            var noClaim = PermissionsHelper.GetUserDivisionIds(PermissionsHelperTests.SignedIn()).ToList();

            Assert.Null(await repository.GetAsync("P2", noClaim));
            // Both an empty id list and null are expected to give no photo, rather than an
            // unfiltered result or an exception.
            Assert.Null(await repository.GetAsync("P2", null));
        }
    }
}
