/*
 * Content page repository that adds nothing to CachedPageRepository and supplies only the CMS and
 * domain page types and the mapper.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using Page = RalvaNix.Domain.Zalrenex.Pages.ContentPage;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Pages
{
    public class ContentPageRepository : CachedPageRepository<CMS.DocumentEngine.Types.Zalrenex.ContentPage, Page>, IContentPageRepository
    {
        public ContentPageRepository(IMapper mapper) : base(mapper, false) { }
    }
}
