/*
 * Provides FAQ pages through CachedPageRepository and adds a cached lookup of the FAQs related to
 * a given page. The lookup relies on the base class's provider, mapper, cache duration, page-type
 * class name and clone flag.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Faqs;
using System.Collections.Generic;
using System.Linq;
using _Faq = RalvaNix.Domain.Dorbebex.Faqs.Faq;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Faqs
{
    public class FaqRepository : CachedPageRepository<Faq, _Faq>, IFaqRepository
    {
        public FaqRepository(IMapper mapper)
            : base(mapper, false)
        {
        }

        /// <summary>
        /// Returns the FAQs on the right-hand side of relationships whose left node is nodeId,
        /// newest first. Example: with relationships 10→21 and 10→22, nodeId 10 yields the pages of
        /// nodes 21 and 22.
        /// </summary>
        public IEnumerable<_Faq> GetRelatedFaqs(int siteId, string culture, int nodeId)
        {
            // The key holds a method tag, the page type, the site, the culture and the node, so
            // each combination is cached separately. The entry is also tied to the base class's
            // page-type dependency for that site.
            var setting = new CacheSettings(cacheMinutes, new object[] { "RepCache_GetRelatedFaqs", pageTypeClassName, siteId, culture, nodeId })
            {
                CacheDependency = GetPageTypeCacheDependency(siteId)
            };

            var cacheResult = CacheHelper.Cache
                (
                () =>
                {
                    var documents = provider.GetPages()
                        .OnSite(siteId)
                        .Culture(new string[] { culture })
                        .Where($"EXISTS (SELECT RelationshipID FROM CMS_Relationship WHERE LeftNodeID = {nodeId} AND RightNodeID = NodeID)")
                        .OrderBy(new[] { "ISNULL(DocumentPublishFrom, DocumentCreatedWhen) DESC" });


                    return mapper.Map<IEnumerable<_Faq>>(documents.ToList());
                },
                setting
            );

            // A null cache result is returned as null. Otherwise the list goes through
            // AsCacheResult with the base class's createClones flag.
            if (cacheResult is null) return null;
            else return cacheResult.AsCacheResult(createClones);
        }
    }
}
