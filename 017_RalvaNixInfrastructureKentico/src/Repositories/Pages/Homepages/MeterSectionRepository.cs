/*
 * Ties the CMS MeterSection page type to the domain MeterSection model behind
 * IMeterSectionRepository; the class adds no members beyond its constructor.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Homepages;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Homepages
{
    /// <summary>
    /// Both type arguments are fully qualified because the imported CMS namespace also holds a
    /// MeterSection.
    /// </summary>
    public class MeterSectionRepository : CachedPageRepository<CMS.DocumentEngine.Types.Donuts.MeterSection, Domain.Donuts.Pages.Homepags.MeterSection>,
        IMeterSectionRepository
    {
        public MeterSectionRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
