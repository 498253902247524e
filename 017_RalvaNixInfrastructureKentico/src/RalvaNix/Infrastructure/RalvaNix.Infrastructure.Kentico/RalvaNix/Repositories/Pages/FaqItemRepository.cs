/*
 * Binds IFaqItemRepository to the generic page repository for FaqItem. All behaviour is inherited,
 * and the constructor only passes the mapper and a false flag.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FaqItemRepository : CachedPageRepository<FaqItem, Domain.RalvaNix.Pages.FaqItem>,
        IFaqItemRepository
    {
        public FaqItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
