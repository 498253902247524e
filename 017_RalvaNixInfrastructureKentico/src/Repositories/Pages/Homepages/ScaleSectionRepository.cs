/*
 * Ties the CMS ScaleSection page type to the domain ScaleSection model behind
 * IScaleSectionRepository; every member apart from the constructor comes from
 * CachedPageRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{
    public class ScaleSectionRepository : CachedPageRepository<CMS.DocumentEngine.Types.Donuts.ScaleSection, Domain.Donuts.Pages.Homepags.ScaleSection>,
        IScaleSectionRepository
    {
        /// <summary>
        /// The injected mapper and a fixed false go unchanged to the base constructor.
        /// </summary>
        public ScaleSectionRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
