/*
 * Gives query access to cards through an injected AceContext, either as the unfiltered Cards set
 * or as a single card looked up by its id.
 */
using System.Linq;
using Ixdalin.Ace.Infrastructure.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;

namespace Ixdalin.Ace.Infrastructure.Repositories
{
    public class CardRepository : ICardRepository
    {
        private readonly AceContext _dbContext;

        public CardRepository(AceContext dbContext)
        {
            _dbContext = dbContext ??
                         throw new ArgumentNullException(nameof(dbContext));
        }
        public IQueryable<Cards> All
        {
            get { return _dbContext.Cards; }
        }

        /// <summary>
        /// Resolves to the card whose Cardid equals cardId, or null if there is none. Pers and the
        /// Patrols collections are not included in this query.
        /// </summary>
        public Task<Cards> GetAsync(string cardId)
        {
            return All.FirstOrDefaultAsync(e => e.Cardid == cardId);
        }

    }
}
