/*
 * Reads the RespectForItem pages below a node alias path, maps them to domain items and caches the
 * list. On a cache miss the page provider is queried and AutoMapper converts the pages using the
 * profile below, which maps text, image and watermark flag both ways.
 */
using System.Collections.Generic;
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using static RalvaNix.Infrastructure.Kentico.Repositories.MappingExtensions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class RespectForItemRepository : CachedPageRepository<RespectForItem, Domain.RalvaNix.Pages.RespectForItem>, IRespectForItemRepository
    {
        public RespectForItemRepository(IMapper mapper) : base(mapper, false) { }

        public IEnumerable<Domain.RalvaNix.Pages.RespectForItem> GetRespectForItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            var siteName = SiteContext.CurrentSiteName;
            bool isLiveSite = PortalContext.ViewMode.IsLiveSite();
            // Outside the live site the cache time is zero, so previews are not served from the
            // cache; site, culture and path form the key, so each combination gets its own entry.
            var cacheSettings = new CacheSettings(isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_GetRespectForItemsByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);
            return CacheHelper.Cache(cs =>
            {
                // On the live site only published pages are returned, other view modes also get
                // unpublished ones, sorted in tree order.
                var query = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(isLiveSite)
                    .Path(nodeAliasPath,
                        CMS.DocumentEngine.PathTypeEnum.Children)
                    .OrderBy("NodeOrder");

                // The provider travels in the mapping context items so resolvers can read it.
                return mapper.Map<IEnumerable<Domain.RalvaNix.Pages.RespectForItem>>(query,
                    opts => opts.Items["pageInfoProvider"] = provider);
            }, cacheSettings);
        }
    }

    public class RespectForItemMappingProfile : Profile
    {
        public RespectForItemMappingProfile()
        {
            // ForAllOtherMembers leaves every unlisted member unmapped.
            CreateMap<RespectForItem, Domain.RalvaNix.Pages.RespectForItem>().MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.HideWatermark, opt => opt.MapFrom(src => src.HideWatermark))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse map from domain item back to the page type.
            CreateMap<Domain.RalvaNix.Pages.RespectForItem, RespectForItem>().MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.HideWatermark, opt => opt.MapFrom(src => src.HideWatermark))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
