/*
 * Returns the packaging filters for one site and culture. It copies the repository's sequence into
 * a List, so the caller gets a materialized collection it can index and count.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Services.Products
{
public class PackagingFilterService
{
    private readonly IPackagingFilterRepository packagingFilterRepository;

    public PackagingFilterService(IPackagingFilterRepository packagingFilterRepository)
    {
        this.packagingFilterRepository = packagingFilterRepository;
    }

    public List<PackagingFilter> GetPackagingFilters(int siteId, string culture)
    {
        return this.packagingFilterRepository.GetPackagingFilters(siteId, culture).ToList();
    }
}
}
