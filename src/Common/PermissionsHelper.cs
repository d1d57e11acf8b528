using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixdalin.Ace.Infrastructure.Common
{
    /// <summary>
    /// Provides helper methods for checking user permissions.
    /// </summary>
    public static class PermissionsHelper
    {
        private const string GrantedDivisionClaimType = "http://boschsecurity.com/claims/granteddivision";

        /// <summary>
        /// Gets the list of division IDs that the current user is granted access to.
        /// </summary>
        /// <param name="httpContextAccessor">The HTTP context accessor.</param>
        /// <returns>A list of division IDs.</returns>
        /// <exception cref="ArgumentNullException">Thrown when httpContextAccessor is null.</exception>
        public static IEnumerable<string> GetUserDivisionIds(IHttpContextAccessor httpContextAccessor)
        {
            if (httpContextAccessor == null)
            {
                throw new ArgumentNullException(nameof(httpContextAccessor));
            }

            // Claim types are compared by exact, case-sensitive string equality. Only claims of
            // the granted-division type count, and a user may have several.
            var divisionClaims = httpContextAccessor.HttpContext.User.Claims
                .Where(x => x.Type == GrantedDivisionClaimType)
                .ToList();

            // With no matching claims, the result is an empty sequence rather than null. Callers
            // can enumerate it without checking.
            if (divisionClaims.Count == 0)
            {
                return Enumerable.Empty<string>();
            }

            // Only the text before the first comma is kept as the division ID. For example,
            // "12,North" yields "12", and a value with no comma is returned whole.
            return divisionClaims.Select(x => x.Value.Split(',')[0]).ToList();
        }
    }
}
