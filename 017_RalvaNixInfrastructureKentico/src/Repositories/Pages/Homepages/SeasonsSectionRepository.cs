/*
 * Ties the CMS SeasonsSection page type to the domain SeasonsSection model behind
 * ISeasonsSectionRepository, with no members beyond a constructor.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{
    /// <summary>
    /// Full names are needed since the imported CMS namespace and the domain namespace both declare
    /// SeasonsSection.
    /// </summary>
    public class SeasonsSectionRepository : CachedPageRepository<CMS.DocumentEngine.Types.Donuts.SeasonsSection, Domain.Donuts.Pages.Homepags.SeasonsSection>,
         ISeasonsSectionRepository
    {
        public SeasonsSectionRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
