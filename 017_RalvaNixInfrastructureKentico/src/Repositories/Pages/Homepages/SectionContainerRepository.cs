/*
 * Ties the CMS SectionContainer page type to the domain SectionContainer model behind
 * ISectionContainerRepository; the class only forwards construction to CachedPageRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{
    public class SectionContainerRepository : CachedPageRepository<CMS.DocumentEngine.Types.Donuts.SectionContainer, Domain.Donuts.Pages.Homepags.SectionContainer>,
        ISectionContainerRepository
    {
        /// <summary>
        /// Mapper and the false flag pass straight through, so the base alone decides their effect.
        /// </summary>
        public SectionContainerRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
