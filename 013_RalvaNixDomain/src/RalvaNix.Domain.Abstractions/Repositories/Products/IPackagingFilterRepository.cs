/*
 * A standalone contract that lists PackagingFilter entries for a site and culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IPackagingFilterRepository
    {
        IEnumerable<PackagingFilter> GetPackagingFilters(int siteId, string culture);
    }
}
