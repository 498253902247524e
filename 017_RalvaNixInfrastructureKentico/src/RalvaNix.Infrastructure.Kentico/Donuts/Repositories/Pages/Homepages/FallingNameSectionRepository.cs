/*
 * Serves the Kentico FallingNameSection page type behind IFallingNameSectionRepository. Every
 * operation comes from CachedPageRepository, which pairs that page type with the domain
 * Homepags.FallingNameSection type.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Donuts;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{

    /// <summary>
    ///     FallingNameSection repository.
    ///     https://devnet.kentico.com/articles/custom-page-types-and-properties
    /// </summary>
    public class FallingNameSectionRepository : CachedPageRepository<FallingNameSection, global::RalvaNix.Domain.Donuts.Pages.Homepags.FallingNameSection>, IFallingNameSectionRepository
    {
        /// <summary>
        /// Passes the injected mapper and the constant false to the base constructor; nothing else
        /// is configured here.
        /// </summary>
        public FallingNameSectionRepository(IMapper mapper) : base(mapper, false)
        {

        }
    }
}
