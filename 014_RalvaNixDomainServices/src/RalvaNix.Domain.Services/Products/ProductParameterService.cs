/*
 * Serves product parameters from a parameter repository and uses a second, group repository only
 * to turn a group name into its id. Lookups go by id, by exact title or return all parameters, and
 * CreateOrUpdate checks its argument with Guard.Null before the parameter repository saves it.
 * Both repositories must be supplied to the constructor.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductParameterService
    {
        private readonly IProductParameterRepository parameterRepository;
        private readonly IProductParameterGroupRepository groupRepository;

        public ProductParameterService(IProductParameterRepository parameterRepository, IProductParameterGroupRepository groupRepository)
        {
            this.parameterRepository = parameterRepository
                ?? throw new ArgumentNullException(nameof(parameterRepository));
            this.groupRepository = groupRepository
                ?? throw new ArgumentNullException(nameof(groupRepository));
        }

        public ProductParameter GetProductParameterById(int productParameterId)
            => this.parameterRepository.Get(productParameterId);

        public ProductParameter GetProductParameterByTitle(string title)
            => this.parameterRepository.GetSingle(x => x.Title == title);

        public IEnumerable<ProductParameter> GetProductParameters()
            => this.parameterRepository.GetAll();

        /// <summary>
        /// Works in two steps: the group repository resolves the name to a group, and that group's
        /// Id then selects parameters from the parameter repository; for a group named "Size" with
        /// Id 7 the call becomes GetProductParametersByGroupId(7).
        /// </summary>
        public IEnumerable<ProductParameter> GetProductParametersByGroup(string productParameterGroupName)
        {
            var group = this.groupRepository.GetProductParameterGroupByName(productParameterGroupName);

            int groupId = group.Id;

            return this.parameterRepository.GetProductParametersByGroupId(groupId);
        }

        public ProductParameter CreateOrUpdate(ProductParameter productParameter)
        {
            Guard.Null(() => productParameter);

            return this.parameterRepository.CreateOrUpdate(productParameter);
        }
    }
}
