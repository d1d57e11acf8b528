using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixdalin.Ace.Infrastructure.Models;

namespace Ixdalin.Ace.Infrastructure.Repositories
{
    /// <summary>
    /// Defines methods for interacting with photo repositories.
    /// </summary>
    public interface IPhotoRepository
    {
        /// <summary>
        /// Gets all photos for the relevant divisions.
        /// </summary>
        /// <remarks>Callers are responsible for determining which divisions are allowed to access.</remarks>
        IQueryable<Photos> All { get; }

        /// <summary>
        /// Retrieves a photo asynchronously by person ID.
        /// </summary>
        /// <param name="personId">The person ID associated with the photo.</param>
        /// <param name="allowedDivisionIds">Divisions with permission to access said photo.</param>
        /// <returns>An asynchronous task representing the retrieval operation. Task will be null if person does not exist at their selected division or is not accessible.</returns>
        Task<Photos> GetAsync(string personId, IReadOnlyList<string> allowedDivisionIds);
    }
}
