/*
 * Maps an ArticleCategory to the model of an article list: the title is copied, and
 * AfterMapArticleCategory adds the API URL, the hit count and the article teasers. The caller must
 * supply both a UrlFacade under "UrlFacade" and a ListedData<Article> under ArticlesItemKey in the
 * mapping options' Items.
 */
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Articles;
using RalvaNix.Domain.Common;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class ArticleCategoryMappingProfile : Profile
    {
        public const string ArticlesItemKey = "Articles";

        public ArticleCategoryMappingProfile()
        {
            CreateMap<ArticleCategory, ArticleCategoryModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .AfterMap(AfterMapArticleCategory)
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        private void AfterMapArticleCategory(ArticleCategory src, ArticleCategoryModel dst, ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];
            var articles = (ListedData<Article>)context.Items[ArticlesItemKey];

            dst.Api = urlFacade.GetArticleCategoryApi(src);
            // Hits comes from TotalRecords and Items from Data, so the count and the listed
            // teasers are taken separately and need not match.
            dst.Hits = articles.TotalRecords;
            // The nested mapping gets the UrlFacade again in its own options, so teaser maps that
            // read "UrlFacade" find it.
            dst.Items = context.Mapper.Map<IEnumerable<ArticleTeaserModel>>(articles.Data,
                opts => opts.Items["UrlFacade"] = urlFacade);
        }
    }
}
