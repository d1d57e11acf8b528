using System;
using System.Linq;
using System.Reflection;
using System.Security.Claims;
using Ixdalin.Ace.Infrastructure.Common;
using Microsoft.AspNetCore.Http;
using Xunit;

namespace Ixdalin.Ace.Infrastructure.Tests
{
    public class PermissionsHelperTests
    {
        /// <summary>
        /// The claim type is private to the library; sign-in issues it. It is read here, not copied.
        /// </summary>
        internal static readonly string GrantedDivisionClaimType = (string)typeof(PermissionsHelper)
            .GetField("GrantedDivisionClaimType", BindingFlags.NonPublic | BindingFlags.Static)
            .GetValue(null);

        /// <summary>
        /// An accessor as ASP.NET Core hands it after sign-in, its user carrying the given claims.
        /// </summary>
        internal static IHttpContextAccessor SignedIn(params Claim[] claims) =>
            new HttpContextAccessor
            {
                HttpContext = new DefaultHttpContext { User = new ClaimsPrincipal(new ClaimsIdentity(claims, "test")) }
            };

        [Fact]
        public void GetUserDivisionIds_KeepsTheTextBeforeTheCommaOfEachGrantedDivisionClaim()
        {
            var accessor = SignedIn(
                new Claim(GrantedDivisionClaimType, "12,North"),
                new Claim(ClaimTypes.Name, "guard"),
                new Claim(GrantedDivisionClaimType, "7"));

            Assert.Equal(new[] { "12", "7" }, PermissionsHelper.GetUserDivisionIds(accessor).ToArray());
        }

        [Fact]
        public void GetUserDivisionIds_NoGrantedDivisionClaim_GivesEmpty()
        {
            Assert.Empty(PermissionsHelper.GetUserDivisionIds(SignedIn(new Claim(ClaimTypes.Name, "guard"))));
        }

        [Fact]
        public void GetUserDivisionIds_NullAccessor_Throws()
        {
            Assert.Throws<ArgumentNullException>(() => PermissionsHelper.GetUserDivisionIds(null));
        }
    }
}
