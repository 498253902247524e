/*
 * Exposes the Kentico DonutRainSection page type through IDonutRainSectionRepository. It takes all
 * of its query and caching behaviour from CachedPageRepository, with the domain
 * Homepags.DonutRainSection as the target type.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Donuts;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{

    /// <summary>
    ///     DonutRainSection repository.
    ///     https://devnet.kentico.com/articles/custom-page-types-and-properties
    /// </summary>
    public class DonutRainSectionRepository : CachedPageRepository<DonutRainSection, global::RalvaNix.Domain.Donuts.Pages.Homepags.DonutRainSection>, IDonutRainSectionRepository
    {
        /// <summary>
        /// Hands the injected mapper and a fixed false argument to the base class; the class adds
        /// no members of its own.
        /// </summary>
        public DonutRainSectionRepository(IMapper mapper) : base(mapper, false)
        {

        }
    }
}
