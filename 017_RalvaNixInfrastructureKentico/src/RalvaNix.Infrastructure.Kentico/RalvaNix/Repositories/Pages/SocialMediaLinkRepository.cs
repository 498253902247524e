/*
 * Adds a cached lookup of SocialMediaLink pages beneath an alias path for one site and culture.
 * The Kentico query runs and is mapped inside the CacheHelper callback, so repeated calls with the
 * same arguments reuse the mapped list.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
	public class SocialMediaLinkRepository : CachedPageRepository<SocialMediaLink, Domain.RalvaNix.Pages.SocialMediaLink>, ISocialMediaLinkRepository
    {
        public SocialMediaLinkRepository(IMapper mapper) : base(mapper)
        {
        }

        public IEnumerable<Domain.RalvaNix.Pages.SocialMediaLink> GetSocialMediaLinksByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            var siteName = SiteContext.CurrentSiteName;
            var isLiveSite = PortalContext.ViewMode.IsLiveSite();
            // Cache minutes come from the current site, not siteId, and are 0 outside the live
            // site, which turns caching off for editors. The key joins the name, siteId, culture
            // key and nodeAliasPath.
            var settings = new CacheSettings(isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_GetSocialMediaLinksByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                // Children excludes the node at nodeAliasPath itself; Published(isLiveSite)
                // filters out unpublished pages only on the live site, and NodeOrder keeps tree
                // order.
                var query = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(isLiveSite)
                    .Path(nodeAliasPath, PathTypeEnum.Children)
                    .OrderBy(nameof(TreeNode.NodeOrder));

                // The provider is passed through the mapping context under "pageInfoProvider" for
                // any resolver that reads it.
                return mapper.Map<IEnumerable<Domain.RalvaNix.Pages.SocialMediaLink>>(query, opts =>
                {
                    opts.Items["pageInfoProvider"] = provider;
                });
            }, settings);
        }
    }
}
