/*
 * Offers three ways to read inspiration listings, each passed straight to the repository: by
 * document id, first by child class name within a site and culture, or all for a site and culture.
 */
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    public class InspirationListingService
    {
        private readonly IInspirationListingRepository inspirationListingRepository;
        public InspirationListingService(IInspirationListingRepository inspirationListingRepository)
        {
            this.inspirationListingRepository = inspirationListingRepository;
        }

        public InspirationListing GetInspirationListing(int documentId)
        {
            return inspirationListingRepository.Get(documentId);
        }

        /// <summary>
        /// Which listing counts as first, and the result when none has a matching child class, are
        /// set by GetFirstByChildClass.
        /// </summary>
        public InspirationListing GetInspirationListing(int siteId, string culture, string childClassName)
        {
            return inspirationListingRepository.GetFirstByChildClass(siteId, culture, childClassName);
        }

        /// <summary>
        /// Ordering and filtering of the returned listings come from the repository.
        /// </summary>
        public IEnumerable<InspirationListing> GetInspirationListings(int siteId, string culture)
        {
            return this.inspirationListingRepository.GetAll(siteId, culture);
        }
    }
}
