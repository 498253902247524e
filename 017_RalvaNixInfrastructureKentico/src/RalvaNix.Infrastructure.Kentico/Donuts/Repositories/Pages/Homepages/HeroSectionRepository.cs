/*
 * Makes the Kentico HeroSection page type available as IHeroSectionRepository. All behaviour is
 * inherited from CachedPageRepository, typed to the domain Homepags.HeroSection model.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Donuts;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{

    /// <summary>
    ///     HeroSection repository.
    ///     https://devnet.kentico.com/articles/custom-page-types-and-properties
    /// </summary>
    public class HeroSectionRepository : CachedPageRepository<HeroSection, global::RalvaNix.Domain.Donuts.Pages.Homepags.HeroSection>, IHeroSectionRepository
    {
        /// <summary>
        /// Supplies the base class with the injected mapper and the constant false; no other state
        /// is kept.
        /// </summary>
        public HeroSectionRepository(IMapper mapper) : base(mapper, false)
        {

        }
    }
}
