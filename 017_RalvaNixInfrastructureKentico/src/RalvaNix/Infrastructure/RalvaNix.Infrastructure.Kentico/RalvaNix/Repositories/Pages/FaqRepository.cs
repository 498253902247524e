/*
 * Binds IFaqRepository to the generic page repository for Faq. It adds no members and passes the
 * mapper and a false flag.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FaqRepository : CachedPageRepository<Faq, Domain.RalvaNix.Pages.Faq>, IFaqRepository
    {
        public FaqRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
