/*
 * Implements IFaqRepository entirely through CachedPageRepository for the CMS Faq page type,
 * handing it the injected mapper and a false flag.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Faqs;
using RalvaNix.Domain.Zalrenex.Faqs;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Infrastructure.Kentico.Utils;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Faqs
{
    public class FaqRepository : CachedPageRepository<CMS.DocumentEngine.Types.Zalrenex.Faq, Faq>, IFaqRepository
    {
        public FaqRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }

}
