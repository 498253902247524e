/*
 * A thin generic service over an injected page repository. It turns page lookups by site and
 * culture, document id, node id or URL path into single-result repository calls.
 */
using RalvaNix.Domain.Abstractions.Repositories;

namespace RalvaNix.Domain.Services.Pages
{
    public class PageService<TPage> where TPage : BasePage
    {
        private readonly IBasePageRepository<TPage> pageRepository;

        public PageService(IBasePageRepository<TPage> pageRepository)
        {
            this.pageRepository = pageRepository;
        }

        public TPage GetPage(int siteId, string culture)
        {
            return pageRepository.GetSingle(siteId, culture);
        }

        public TPage GetPageByDocumentId(int documentId)
        {
            // The document id is passed to Get(int objectId), so the repository treats it as its
            // object id.
            return pageRepository.Get(documentId);
        }

        public TPage GetPageByNodeId(int siteId, string culture, int nodeId)
        {
            // The node id is captured in the filter expression and matched within the given site
            // and culture.
            return pageRepository.GetSingle(siteId, culture, x => x.NodeId == nodeId);
        }

        public TPage GetPageByUrl(int siteId, string culture, string url)
        {
            // DocumentUrlPath is compared to url exactly as given, with no trimming or case
            // folding.
            return pageRepository.GetSingle(siteId, culture, x => x.DocumentUrlPath == url);
        }
    }
}
