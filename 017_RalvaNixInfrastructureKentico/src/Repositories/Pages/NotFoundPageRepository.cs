/*
 * Implements INotFoundPageRepository by closing CachedPageRepository over the CMS NotFound type
 * and the domain NotFoundPage, and passes the injected IMapper and false to the base.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages
{
    public class NotFoundPageRepository : CachedPageRepository<NotFound, Domain.Donuts.Pages.NotFoundPage>, INotFoundPageRepository
    {
        public NotFoundPageRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
