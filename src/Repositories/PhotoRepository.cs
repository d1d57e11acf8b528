/*
 * Looks up a person's photo through an injected AceContext. Only persons whose Clientid appears in
 * a caller-supplied list of allowed division ids can match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Ixdalin.Ace.Infrastructure.Models;

namespace Ixdalin.Ace.Infrastructure.Repositories
{
    public class PhotoRepository : IPhotoRepository
    {
        private readonly AceContext _dbContext;

        public PhotoRepository(AceContext dbContext)
        {
            _dbContext = dbContext ??
                         throw new ArgumentNullException(nameof(dbContext));
        }

        public IQueryable<Photos> All
        {
            get { return _dbContext.Photos; }
        }

        public Task<Photos> GetAsync(
            string personId, 
            IReadOnlyList<string> allowedDivisionIds)
        {
            // Include loads each photo's person, whose Clientid the division filter below reads.
            IQueryable<Photos> result = All.Include(x => x.Pers);

            // A null or empty list grants no division, so no photo matches.
            if (allowedDivisionIds != null && allowedDivisionIds.Count > 0)
            {
                // EF Core turns Contains on the list into a membership test in the query. For
                // example, with allowed ids A and B, the photo of a person whose Clientid is C is
                // excluded.
                result = result.Where(x => allowedDivisionIds.Contains(x.Pers.Clientid));
            }
            else
            {
                // Returns an already completed task, so the method keeps its Task signature
                // without querying the database.
                return Task.FromResult<Photos>(null);
            }

            // The Persid match applies on top of the division filter, so a person's photo that
            // exists but falls outside the allowed divisions also yields null.
            return result.FirstOrDefaultAsync(x => x.Persid == personId);
        }
    }
}
