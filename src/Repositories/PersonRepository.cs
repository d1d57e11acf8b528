/*
 * Gives query access to persons through an injected AceContext. Every query built on All loads
 * each person's cards, company and PersclassNavigation, including the single lookup by id.
 */
using System.Linq;
using Ixdalin.Ace.Infrastructure.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace Ixdalin.Ace.Infrastructure.Repositories
{
    public class PersonRepository : IPersonRepository
    {
        private readonly AceContext _dbContext;

        public PersonRepository(AceContext dbContext)
        {
            _dbContext = dbContext ??
                         throw new ArgumentNullException(nameof(dbContext));
        }
        /// <summary>
        /// Each read builds a new query with the three Include calls, so callers who add filters to
        /// All still get those related rows eager-loaded.
        /// </summary>
        public IQueryable<Persons> All
        {
            get
            {
                return _dbContext.Persons
                    .Include(e => e.Cards)
                    .Include(e => e.Company)
                    .Include(e => e.PersclassNavigation);
            }
        }

        /// <summary>
        /// Resolves to null when no person has the given Persid.
        /// </summary>
        public Task<Persons> GetAsync(string personId)
        {
            return All.FirstOrDefaultAsync(e => e.Persid == personId);
        }
    }
}
