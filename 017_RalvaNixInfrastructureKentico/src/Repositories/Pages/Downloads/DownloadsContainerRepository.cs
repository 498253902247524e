/*
 * Ties the CMS DownloadsContainer page type to the domain DownloadsContainer model behind
 * IDownloadsContainerRepository, adding nothing beyond a constructor to CachedPageRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Downloads;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Downloads
{
    /// <summary>
    /// Full names keep the two same-named DownloadsContainer types apart.
    /// </summary>
    public class DownloadsContainerRepository : CachedPageRepository<CMS.DocumentEngine.Types.Donuts.DownloadsContainer, Domain.Donuts.Pages.Downloads.DownloadsContainer>,
        IDownloadsContainerRepository
    {
        public DownloadsContainerRepository(IMapper mapper) : base(mapper, false)
        {
        }

    }
}
