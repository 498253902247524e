/*
 * Builds a site's product filter panel. It fetches the parameter groups flagged for the filter,
 * sorted by Order, and fetches the filters for the given categories, parameters, ingredients and
 * culture once. It then pairs each group with its own filters. The shorter overload passes null
 * for all three id lists.
 */
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductFilterService
    {
        private IProductFilterRepository filterRepository;
        private IProductParameterGroupRepository groupRepository;
        public ProductFilterService(IProductParameterGroupRepository groupRepository, IProductFilterRepository filterRepository)
        {
            // Both repositories are required, so a null one fails at construction instead of at
            // the first query.
            this.groupRepository = groupRepository ?? throw new ArgumentNullException(nameof(groupRepository));
            this.filterRepository = filterRepository ?? throw new ArgumentNullException(nameof(filterRepository));
        }

        #region INTERFACE
        public IEnumerable<ProductFilterGroup> GetProductFilterGroups(int siteId, string culture)
        {
            return GetProductFilterGroups(null, null, null, siteId, culture);
        }

        public IEnumerable<ProductFilterGroup> GetProductFilterGroups(IEnumerable<int> categoryIds, IEnumerable<int> parameterIds, IEnumerable<int> ingredientIds, int siteId, string culture)
        {
            var groups = groupRepository.GetAll(x => x.ShowInFilter && x.SiteId == siteId).OrderBy(x => x.Order);
            var filters = filterRepository.GetFilters(categoryIds, parameterIds, ingredientIds, siteId, culture);
            return groups.Select(group => new ProductFilterGroup
            {
                Group = group,
                Filters = filters
                .Where(x => x.GroupId == group.Id && x.FilterType == group.FilterType)
            });
        }
        #endregion
    }
}
