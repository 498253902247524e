/*
 * Serves the 404 page through the cached page repository, which converts the Kentico page to the
 * domain page with the injected mapper.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class NotFoundPageRepository : CachedPageRepository< CMS.DocumentEngine.Types.RalvaNix.NotFoundPage, NotFoundPage>,
                                    INotFoundPageRepository
    {
        public NotFoundPageRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
