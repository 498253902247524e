/*
 * Passes brand codebook lookups straight through to the repository, adding no filtering, ordering
 * or null handling of its own.
 */
using RalvaNix.Domain.Abstractions.BakerySolutions.CodeBooks;
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    public class BrandCodebookItemService
    {
        private readonly IBrandCodebookItemRepository brandCodebookItemRepository;

        public BrandCodebookItemService
        (
            IBrandCodebookItemRepository brandCodebookItemRepository
        )
        {
            this.brandCodebookItemRepository = brandCodebookItemRepository;
        }

        /// <summary>
        /// Returns whatever the repository gives for this id, including its result for an id that
        /// does not exist.
        /// </summary>
        public BrandCodebookItem GetBrandCodebookItem(int id)
        {
            return this.brandCodebookItemRepository.Get(id);
        }

        /// <summary>
        /// The order of the returned items is set by the repository.
        /// </summary>
        public IEnumerable<BrandCodebookItem> GetBrandCodebookItems()
        {
            return this.brandCodebookItemRepository.GetAll();
        }
    }
}
