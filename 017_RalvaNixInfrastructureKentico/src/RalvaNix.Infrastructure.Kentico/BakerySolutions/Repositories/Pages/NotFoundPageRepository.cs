/*
 * Exposes 404 pages through INotFoundPageRepository. All behaviour is inherited from
 * CachedPageRepository, which is given the injected mapper and false.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class NotFoundPageRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.NotFoundPage, NotFoundPage>, INotFoundPageRepository
    {
        public NotFoundPageRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
