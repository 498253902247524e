/*
 * Gives ContentPageTwoColumns pages, a type taken from the Dorbebex pages namespace, the shared
 * page operations.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Dorbebex.Pages;

namespace RalvaNix.Domain.Abstractions.Repositories.ContentPageWithTwoColumns
{
    public interface IContentPageTwoColumnsRepository : IBasePageRepository<ContentPageTwoColumns>
    {
    }
}
