/*
 * Serves ContentPageTwoColumns pages as domain objects through IContentPageTwoColumnsRepository.
 * It inherits every member from CachedPageRepository and hands it the injected mapper, which uses
 * the maps that ContentPageTwoColumnsMappingProfile registers.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Repositories.ContentPageWithTwoColumns;
using PageType = RalvaNix.Domain.Dorbebex.Pages.ContentPageTwoColumns;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories
{
    public class ContentPageTwoColumnsRepository : CachedPageRepository<ContentPageTwoColumns, PageType>, IContentPageTwoColumnsRepository
    {
        public ContentPageTwoColumnsRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}
