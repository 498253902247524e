/*
 * Serves latest-FAQs pages by binding the LatestFaqs page type to its domain model through
 * CachedPageRepository, with nothing added beyond the constructor.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Faqs;
using _LatestFaqs = RalvaNix.Domain.Dorbebex.Faqs.LatestFaqs;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Faqs
{
    public class LatestFaqsRepository : CachedPageRepository<LatestFaqs, _LatestFaqs>, ILatestFaqsRepository
    {
        public LatestFaqsRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
