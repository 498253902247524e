/*
 * Looks up product concepts through the injected repository, either one by id or every concept
 * that belongs to a given site.
 */
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductConceptService
    {
        private readonly IProductConceptRepository repository;
        public ProductConceptService(IProductConceptRepository repository)
        {
            this.repository = repository;
        }

        public ProductConcept GetProductConcept(int productConceptId)
        {
            return repository.Get(productConceptId);
        }

        public IEnumerable<ProductConcept> GetProductConcepts(int siteId)
        {
            // Tests each concept from GetAll against siteId; Where is deferred, so the check runs
            // only when the caller enumerates the result.
            return repository.GetAll().Where(i => i.SiteId == siteId);
        }

    }
}
