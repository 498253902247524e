/*
 * Fetches download items for the current site and culture, either all children of a parent node or
 * one page of items under a node alias path. Both methods first read the site id and current
 * culture from SiteFacade, then delegate to DownloadsService. The unpaged method copies the
 * service result into a List; the paged one returns the service's PagedData as it comes.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Donuts.Pages.Downloads;
using RalvaNix.Domain.Services.Donuts;
using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class DownloadsFacade
    {
        private readonly SiteFacade siteFacade;
        private readonly DownloadsService downloadsService;

        /// <summary>
        /// Default page size for download listings; the paged method does not read it and uses
        /// whatever pageSize its caller passes.
        /// </summary>
        public const int DownloadsPageSize = 6;

        public DownloadsFacade(
            SiteFacade siteFacade,
            DownloadsService downloadsService)
        {
            this.siteFacade = siteFacade;
            this.downloadsService = downloadsService;
        }

        public List<DownloadsItem> GetDownloadsItems(int nodeParentId)
        {
            var site = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            return downloadsService.GetDownloadsItems(site, culture, nodeParentId)
                .ToList();
        }

        /// <summary>
        /// Looks items up by node alias path instead of parent id and forwards pageNumber and
        /// pageSize to the service without checking their range.
        /// </summary>
        public PagedData<DownloadsItem> GetPagedDownloadsItemsByNodeAliasPath(string nodeAliasPath, int pageNumber, int pageSize)
        {
            var site = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            return downloadsService.GetPagedDownloadsItemsByNodeAliasPath(site, culture, nodeAliasPath, pageNumber, pageSize);
        }
    }
}
