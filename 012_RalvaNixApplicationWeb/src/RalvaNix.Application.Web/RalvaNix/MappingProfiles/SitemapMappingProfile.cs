/*
 * Defines the AutoMapper map from SitemapItem to SitemapUrlModel. It fills only Loc, Changefreq
 * and LastMod and ignores every other destination member. Loc is built at mapping time from a
 * UrlFacade and a culture flag that the caller puts in the context's Items.
 */
using AutoMapper;
using RalvaNix.Application.Models.Sitemap;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Sitemap;

namespace RalvaNix.Application.Web.RalvaNix.MappingProfiles
{
    public class SitemapMappingProfile : Profile
    {
        public const string LanguageItemKey = "Language";
        public const string UseCultureAliasItemKey = "UseCultureAlias";

        public SitemapMappingProfile()
        {
            this.CreateMap<SitemapItem, SitemapUrlModel>()
                .ForMember(dst => dst.Loc, opt =>
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // Items must hold a UrlFacade under the key UrlFacade and a bool under
                        // UseCultureAlias, as the two casts require.
                        var urlFacade = (UrlFacade) ctx.Items["UrlFacade"];
                        var useCultureAlias = (bool) ctx.Items[UseCultureAliasItemKey];

                        var url = src.Location;
                        var cultureIdentifier = useCultureAlias
                            ? src.CultureAlias : src.Language;

                        // Url, Product and ProductCategory items are rewritten from Location. Any
                        // other type keeps Location as it is, and every result then goes through
                        // GetAbsoluteUrl.
                        if (src.Type == SitemapItemType.Url)
                            url = urlFacade.GetUrl(cultureIdentifier, src.Location);

                        if (src.Type == SitemapItemType.Product)
                            url = urlFacade.GetProductUrl(cultureIdentifier, src.Location);

                        if (src.Type == SitemapItemType.ProductCategory)
                            url = urlFacade.GetProductCategoryUrl(cultureIdentifier, src.Location);

                        url = urlFacade.GetAbsoluteUrl(url);

                        return url;
                    })
                )
                .ForMember(dst => dst.Changefreq, opt =>
                    opt.ResolveUsing(src => src.ChangeFrequency.ToString().ToLower()))
                .ForMember(dst => dst.LastMod, opt =>
                    opt.ResolveUsing(src => src.LastModification.ToString("yyyy-MM-dd")))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
