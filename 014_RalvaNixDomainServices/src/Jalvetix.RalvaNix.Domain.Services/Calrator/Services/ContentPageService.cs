/*
 * Reads content pages through the injected repository: one page by document id, all pages for a
 * site and culture, the children of one node, or pages matched by alias path. Each method forwards
 * its arguments to the repository, and only the by-parent query adds its own filter and ordering.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using RalvaNix.Domain.Abstractions.Calrator.Pages;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Services.Calrator.Services
{
    public class ContentPageService
    {
        private readonly IContentPageRepository contentPageRepository;

        public ContentPageService(IContentPageRepository contentPageRepository) 
        {
            this.contentPageRepository = contentPageRepository;
        }

        public ContentPage GetContentPage(int documentId)
        {
            return contentPageRepository.Get(documentId);
        }

        public IEnumerable<ContentPage> GetContentPages(int siteId, string culture)
        {
            return contentPageRepository.GetAll(siteId, culture);
        }
        public IEnumerable<ContentPage> GetContentPagesByNodeParentId(int siteId, string culture, int nodeParentId)
        {
            // Keeps only pages whose parent node is nodeParentId and sorts them by NodeOrder
            // ascending, so children come back in tree order.
            return contentPageRepository.GetAll(siteId, culture, x => x.NodeParentId == nodeParentId, x => x.OrderBy(y => y.NodeOrder));
        }
        public IEnumerable<ContentPage> GetContentPagesByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            return contentPageRepository.GetContentPagesByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
