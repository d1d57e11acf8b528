using System.Linq;
using System.Threading.Tasks;
using Ixdalin.Ace.Infrastructure.Models;

namespace Ixdalin.Ace.Infrastructure.Repositories
{
    /// <summary>
    /// Defines methods for interacting with person repositories.
    /// </summary>
    public interface IPersonRepository
    {
        /// <summary>
        /// Gets all persons for the relevant division.
        /// </summary>
        /// <remarks>Callers are responsible for determining which divisions are allowed to access.</remarks>
        IQueryable<Persons> All { get; }

        /// <summary>
        /// Retrieves a person asynchronously by their ID.
        /// </summary>
        /// <param name="personId">The ID of the person.</param>
        /// <returns>An asynchronous task representing the retrieval operation. Task will be null if person does not exist or is not accessible.</returns>
        Task<Persons> GetAsync(string personId);
    }
}
