/*
 * Provides the recent articles and FAQs container as a domain object through CachedPageRepository
 * and exposes it via IRecentArticlesAndFaqsContainerRepository.
 */
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Repositories;
using AutoMapper;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.RecentArticlesAndFaqs;
using PageType = RalvaNix.Domain.Dorbebex.RecentArticlesAndFaqs.RecentArticlesAndFaqsContainer;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.RecentArticlesAndFaqs
{
    public class RecentArticlesAndFaqsContainerRepository : CachedPageRepository<RecentArticlesAndFaqsContainer, PageType>, 
        IRecentArticlesAndFaqsContainerRepository
    {
        /// <summary>
        /// createClones defaults to false and is forwarded unchanged with the mapper, so a caller
        /// that omits it passes false to the base class.
        /// </summary>
        public RecentArticlesAndFaqsContainerRepository
        (
            IMapper mapper,
            bool createClones = false
        ) : base(mapper, createClones) { }
    }
}
