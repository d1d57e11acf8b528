using System.Linq;
using System.Threading.Tasks;
using Ixdalin.Ace.Infrastructure.Models;

namespace Ixdalin.Ace.Infrastructure.Repositories
{
    /// <summary>
    /// Defines methods for interacting with card repositories.
    /// </summary>
    public interface ICardRepository
    {
        /// <summary>
        /// Gets all cards for the relevant division.
        /// </summary>
        /// <remarks>Callers are responsible for determining which divisions are allowed to access.</remarks>
        IQueryable<Cards> All { get; }

        /// <summary>
        /// Retrieves a card asynchronously by its ID.
        /// </summary>
        /// <param name="cardId">The ID of the card.</param>
        /// <returns>An asynchronous task representing the retrieval operation. Task will be null if card does not exist or is not accessible.</returns>
        Task<Cards> GetAsync(string cardId);
    }
}
