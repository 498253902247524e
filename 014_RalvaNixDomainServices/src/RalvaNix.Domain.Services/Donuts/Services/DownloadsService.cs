/*
 * Serves download items for a site and culture in two ways: as the full list of children under one
 * parent node, or as one page of items looked up by node alias path.
 */
using System.Collections.Generic;
using System.Linq;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Downloads;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Donuts.Pages.Downloads;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class DownloadsService
    {
        private readonly IDownloadsContainerRepository downloadsContainerRepository;
        private readonly IDownloadsItemRepository downloadsItemRepository;

        public DownloadsService(
            IDownloadsContainerRepository downloadsContainerRepository,
            IDownloadsItemRepository downloadsItemRepository)
        {
            this.downloadsContainerRepository = downloadsContainerRepository;
            this.downloadsItemRepository = downloadsItemRepository;
        }

        /// <summary>
        /// Returns direct children of nodeParentId only, matched by NodeParentId equality. ToList
        /// runs the read here, so the caller gets a fixed list and an unmatched parent gives an
        /// empty one.
        /// </summary>
        public IEnumerable<DownloadsItem> GetDownloadsItems(int siteId, string culture, int nodeParentId) =>
            downloadsItemRepository
                .GetAll(siteId, culture, x => x.NodeParentId == nodeParentId)
                .ToList();

        /// <summary>
        /// The service passes all arguments straight through to the repository. Alias-path
        /// matching, page numbering and page-size limits are therefore whatever that repository
        /// applies.
        /// </summary>
        public PagedData<DownloadsItem> GetPagedDownloadsItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath, int pageNumber, int pageSize)
        {  
            return downloadsItemRepository.GetPagedDownloadsItemsByNodeAliasPath(siteId, culture, nodeAliasPath, pageNumber, pageSize);
        }
    }
}
