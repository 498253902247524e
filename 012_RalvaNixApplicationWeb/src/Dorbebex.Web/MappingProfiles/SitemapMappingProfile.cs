/*
 * Turns sitemap entries and stores into sitemap URL models with an absolute location and a
 * lowercase change frequency. Both maps read a UrlFacade from the mapping context items under
 * "UrlFacade". Each map also reads one item named by a public key constant, so callers must supply
 * these items when mapping.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Sitemap;
using RalvaNix.Application.Models.Sitemap;
using RalvaNix.Domain.Stores;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    /// <summary>
    /// Sitemap mapping profile
    /// </summary>
    public class SitemapMappingProfile : Profile
    {
        /// <summary>
        /// The store map reads a string under Language. The sitemap item map unboxes a bool under
        /// UseCultureAlias, which throws if that item is missing or null.
        /// </summary>
        public const string LanguageItemKey = "Language";
        public const string UseCultureAliasItemKey = "UseCultureAlias";

        public SitemapMappingProfile()
        {
            CreateMap<SitemapItem, SitemapUrlModel>()
                .ForMember(dst => dst.Loc, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var urlFacade = (UrlFacade)(ctx.Items["UrlFacade"]);
                    bool useCultureAlias = (bool)(ctx.Items[UseCultureAliasItemKey]);

                    // Location is the fallback: types other than Page, Product and ProductCategory
                    // keep it unchanged, but every result still passes through GetAbsoluteUrl.
                    string loc = src.Location;
                    // The culture alias or the plain language becomes the language part of the
                    // built URL.
                    string langIdent = useCultureAlias ? src.CultureAlias : src.Language;

                    if (src.Type == SitemapItemType.Page)
                    {
                        loc = urlFacade.GetUrl(langIdent, src.Location);
                    }

                    if (src.Type == SitemapItemType.Product)
                    {
                        loc = urlFacade.GetProductUrl(langIdent, src.Location);
                    }

                    if (src.Type == SitemapItemType.ProductCategory)
                    {
                        loc = urlFacade.GetProductCategoryUrl(langIdent, src.Location);
                    }

                    loc = urlFacade.GetAbsoluteUrl(loc);
                    return loc;
                }))
                .ForMember(dst => dst.Changefreq, opt => opt.ResolveUsing(src => src.ChangeFrequency.ToString().ToLower()))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Store, SitemapUrlModel>()
                .ForMember(dst => dst.Loc, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var urlFacade = (UrlFacade)(ctx.Items["UrlFacade"]);
                    string language = (string)(ctx.Items[LanguageItemKey]);

                    string loc = urlFacade.GetStoreDetailUrl(src, language);
                    return urlFacade.GetAbsoluteUrl(loc);
                }))
                .ForMember(dst => dst.Changefreq, opt => opt.UseValue(ChangeFrequency.Never.ToString().ToLower()))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
