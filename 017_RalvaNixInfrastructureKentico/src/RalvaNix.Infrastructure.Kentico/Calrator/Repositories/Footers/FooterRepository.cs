/*
 * Provides a repository for footer pages through the generic cached page repository, bound to the
 * page class and its domain model.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Footers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers
{
    public class FooterRepository : CachedPageRepository<Footer, Domain.Calrator.Footers.Footer>, IFooterRepository
    {
        public FooterRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
