/*
 * Fetches one PackagingVariant by code, or the variants under a parent code, within a site and
 * culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IPackagingVariantRepository
    {
        PackagingVariant GetPackagingVariant(int siteId, string culture, string code);
        IEnumerable<PackagingVariant> GetPackagingVariants(int siteId, string culture, string parentCode);
    }
}
