/*
 * Lists every product parameter group by forwarding to the group repository's GetAll; it holds no
 * other state and offers no lookups or writes.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductParameterGroupService
    {
        private readonly IProductParameterGroupRepository productParameterGroupRepository;

        public ProductParameterGroupService(IProductParameterGroupRepository productParameterGroupRepository)
        {
            this.productParameterGroupRepository = productParameterGroupRepository;
        }

        /// <summary>
        /// The sequence comes back exactly as the repository returns it.
        /// </summary>
        public IEnumerable<ProductParameterGroup> GetProductParameterGroups()
            => this.productParameterGroupRepository.GetAll();
    }
}
