/*
 * Configures the AutoMapper conversion from a RelatedArticles source to a RelatedArticlesModel. It
 * fills the localization labels, the teaser list and a show-all URL, and ignores every other
 * destination member. The localization resolver needs a SiteFacade and the article resolver needs
 * a UrlFacade in the context Items, both keyed by type name.
 */
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.Articles;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class RelatedArticlesMappingProfile : Profile
    {
        public RelatedArticlesMappingProfile()
        {
            CreateMap<RelatedArticles, RelatedArticlesModel>()
                .ForMember(dst => dst.Localization, (IMemberConfigurationExpression<RelatedArticles, RelatedArticlesModel, Dictionary<string, string>> opt) =>
                {
                    opt.ResolveUsing((RelatedArticles src, RelatedArticlesModel dst, Dictionary<string, string> mem, ResolutionContext ctx) =>
                    {
                        // Both labels come from resource strings, while the title entry is read
                        // from the source's Title through the Base type.
                        var siteFacade = (SiteFacade)ctx.Items[nameof(SiteFacade)];

                        return new Dictionary<string, string>
                        {
                            { "relatedArticles/allArticles", siteFacade.GetResourceString("dorbebex.allarticles") },
                            { "relatedArticles/readMore", siteFacade.GetResourceString("dorbebex.readmore") },
                            { "relatedArticles/title", ((Base)src).Title },
                        };
                    });
                })
                .ForMember(dst => dst.Articles, (IMemberConfigurationExpression<RelatedArticles, RelatedArticlesModel, IEnumerable<ArticleTeaserModel>> opt) =>
                {
                    opt.ResolveUsing((RelatedArticles src, RelatedArticlesModel dst, IEnumerable<ArticleTeaserModel> mem, ResolutionContext ctx) =>
                    {
                        var urlFacade = (UrlFacade)ctx.Items[nameof(UrlFacade)];
                        // Articles are mapped in a nested call with fresh options that carry only
                        // the UrlFacade, so the element maps can read UrlFacade but not SiteFacade
                        // from their context.
                        return ctx.Mapper.Map<IEnumerable<ArticleTeaserModel>>(src.Articles, opts => { opts.Items[nameof(UrlFacade)] = urlFacade; });
                    });
                })
                .ForMember(dst => dst.Url, (IMemberConfigurationExpression<RelatedArticles, RelatedArticlesModel, Dictionary<string, string>> opt) =>
                {
                    // This resolver uses only the source and places its Url under the "all" key.
                    opt.ResolveUsing((RelatedArticles src) =>
                    {
                        return new Dictionary<string, string>
                        {
                            { "all", src.Url },
                        };
                    });
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
