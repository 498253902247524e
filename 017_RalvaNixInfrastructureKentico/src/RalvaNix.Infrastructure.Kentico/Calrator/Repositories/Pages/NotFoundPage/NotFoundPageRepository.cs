/*
 * Serves the Kentico NotFound page type as INotFoundRepository by closing CachedPageRepository
 * over NotFound and the domain NotFoundPage. It has no members of its own; the mapper and a false
 * flag go straight to the base constructor.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Calrator;
using global::RalvaNix.Domain.Abstractions.Calrator.Repositories;
using global::RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class NotFoundPageRepository : CachedPageRepository<NotFound, global::RalvaNix.Domain.Calrator.NotFoundPage>, INotFoundRepository
    {
        public NotFoundPageRepository(IMapper mapper) : base(mapper, false)
        {

        }
    }
}
