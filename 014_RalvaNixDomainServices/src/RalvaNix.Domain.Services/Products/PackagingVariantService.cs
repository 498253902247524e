/*
 * Returns the packaging variants for a site and culture that belong to the given parent code.
 * ToList materializes the repository's sequence, so the query has run before the list is returned.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Services.Products
{
public class PackagingVariantService
{
    private readonly IPackagingVariantRepository packagingVariantRepository;

    public PackagingVariantService(IPackagingVariantRepository packagingVariantRepository)
    {
        this.packagingVariantRepository = packagingVariantRepository;
    }

    public List<PackagingVariant> GetPackagingVariants(int siteId, string culture, string parentCode)
    {
        return this.packagingVariantRepository.GetPackagingVariants(siteId, culture, parentCode).ToList();
    }
}
}
