/*
 * Ties the CMS SideTurnSection page type to the domain SideTurnSection model behind
 * ISideTurnSectionRepository, adding no members beyond a constructor.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{
    /// <summary>
    /// Fully qualified arguments avoid the clash between the imported CMS SideTurnSection and the
    /// domain type.
    /// </summary>
    public class SideTurnSectionRepository : CachedPageRepository<CMS.DocumentEngine.Types.Donuts.SideTurnSection, Domain.Donuts.Pages.Homepags.SideTurnSection>,
        ISideTurnSectionRepository
    {
        public SideTurnSectionRepository(IMapper mapper) : base(mapper, false)
        {
        }

    }
}
