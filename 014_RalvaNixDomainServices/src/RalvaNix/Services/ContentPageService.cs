/*
 * Read-only wrapper over the content page repository with four lookups: by document ID, all pages
 * of a site and culture, the direct children of a parent node, and pages under a node alias path.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Data.NestedSet;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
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
            return this.contentPageRepository.Get(documentId);
        }


        public IEnumerable<ContentPage> GetContentPages(int siteId, string culture)
        {
            // No filter or ordering is passed, so the result order is whatever the repository
            // applies.
            return this.contentPageRepository.GetAll(siteId, culture);
        }

        public IEnumerable<ContentPage> GetContentPagesByNodeParentId(int siteId, string culture, int nodeParentId)
        {
            // Returns the children of one parent, ordered by NodeOrder. For example, nodeParentId
            // 5 yields the pages whose NodeParentId is 5, in ascending NodeOrder.
            return this.contentPageRepository.GetAll(siteId, culture, x => x.NodeParentId == nodeParentId, x => x.OrderBy(y => y.NodeOrder));
        }

        public IEnumerable<ContentPage> GetContentPagesByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
              return this.contentPageRepository.GetContentPagesByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
