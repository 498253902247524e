/*
 * Page repository for DownloadsContainer, with no members beyond the generic page repository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Donuts.Pages.Downloads;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Downloads
{
    public interface IDownloadsContainerRepository : IBasePageRepository<DownloadsContainer>
    {
    }
}
