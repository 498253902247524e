/*
 * AutoMapper profile that turns Kentico search hits into three result shapes: page, product and
 * article items. Each map copies Score and Position as they are and passes Title and Content
 * through HtmlHelper.ResolveRichTextHtml into Title and ShortDescription. All other destination
 * members are ignored unless set explicitly. The page and product maps read their extra fields
 * straight from the ResultData dictionary. The article map instead builds a nested Article in an
 * after-map step, where each value goes through ValidationHelper with a fallback.
 */
namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    using System;
    using AutoMapper;
    using global::RalvaNix.Domain;
    using global::RalvaNix.Domain.Articles;
    using global::RalvaNix.Domain.Search;
    using global::RalvaNix.Infrastructure.Kentico.Helpers;

    using CMS.Helpers;
    using CMS.Search;

    /// <summary>
    /// Search API mapping profile
    /// </summary>
    public class SearchMappingProfile : Profile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchMappingProfile"/> class.
        /// </summary>
        public SearchMappingProfile()
        {
            // DocumentId and SiteId are unboxed with (int) and Culture with (string), so the
            // stored values must already be those exact types or the cast throws. ClassName and
            // NodeId are handed over as raw objects for AutoMapper to convert to the destination
            // type.
            this.CreateMap<CMS.Search.SearchResultItem, SearchResultPageItem>()
                .ForMember(
                    dst => dst.Score,
                    opt => opt.MapFrom(src => src.Score))
                .ForMember(
                    dst => dst.Position,
                    opt => opt.MapFrom(src => src.Position))
                .ForMember(
                    dst => dst.Title,
                    opt => opt.ResolveUsing(src => HtmlHelper.ResolveRichTextHtml(src.Title)))
                .ForMember(
                    dst => dst.ShortDescription,
                    opt => opt.ResolveUsing(src => HtmlHelper.ResolveRichTextHtml(src.Content)))
                .ForMember(
                    dst => dst.ClassName,
                    opt => opt.ResolveUsing(src => src.ResultData["ClassName"]))
                .ForMember(
                    dst => dst.NodeId,
                    opt => opt.ResolveUsing(src => src.ResultData["NodeId"]))
                .ForMember(
                    dst => dst.DocumentId,
                    opt => opt.ResolveUsing(src => (int)src.ResultData["DocumentId"]))
                .ForMember(
                    dst => dst.Culture,
                    opt => opt.ResolveUsing(src => (string)src.ResultData["DocumentCulture"]))
                .ForMember(
                    dst => dst.SiteId,
                    opt => opt.ResolveUsing(src => (int)src.ResultData["NodeSiteId"]))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Same base members as the page map, plus ProductId taken from the "ProductID" entry
            // of ResultData.
            this.CreateMap<CMS.Search.SearchResultItem, SearchResultProductItem>()
                .ForMember(
                    dst => dst.Score,
                    opt => opt.MapFrom(src => src.Score))
                .ForMember(
                    dst => dst.Position,
                    opt => opt.MapFrom(src => src.Position))
                .ForMember(
                    dst => dst.Title,
                    opt => opt.ResolveUsing(src => HtmlHelper.ResolveRichTextHtml(src.Title)))
                .ForMember(
                    dst => dst.ShortDescription,
                    opt => opt.ResolveUsing(src => HtmlHelper.ResolveRichTextHtml(src.Content)))
                .ForMember(
                    dst => dst.ProductId,
                    opt => opt.ResolveUsing(src => src.ResultData["ProductID"]))
                .ForAllOtherMembers(opt => opt.Ignore());

            // ForAllOtherMembers also ignores Article, so the member mapping never fills it; the
            // AfterMap callback runs after member mapping and is the only place Article gets set.
            this.CreateMap<CMS.Search.SearchResultItem, SearchResultArticleItem>()
                .ForMember(
                    dst => dst.Score,
                    opt => opt.MapFrom(src => src.Score))
                .ForMember(
                    dst => dst.Position,
                    opt => opt.MapFrom(src => src.Position))
                .ForMember(
                    dst => dst.Title,
                    opt => opt.ResolveUsing(src => HtmlHelper.ResolveRichTextHtml(src.Title)))
                .ForMember(
                    dst => dst.ShortDescription,
                    opt => opt.ResolveUsing(src => HtmlHelper.ResolveRichTextHtml(src.Content)))
                .AfterMap(this.AfterMapArticleItem)
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        /// <summary>
        /// Matches AutoMapper's after-map delegate shape; the resolution context is not used.
        /// </summary>
        private void AfterMapArticleItem(CMS.Search.SearchResultItem src, SearchResultArticleItem dst, ResolutionContext context)
        {
            // A missing or unconvertible value falls back to an empty string. The culture is read
            // once and used both to build the URL and as Article.Culture.
            string culture = ValidationHelper.GetString(src.ResultData["DocumentCulture"], string.Empty);
            string urlPath = ValidationHelper.GetString(src.ResultData["DocumentUrlPath"], string.Empty);
            // The URL is built from the culture and URL path, so either one may be empty when its
            // result field is absent.
            string documentUrl = PageUrlHelper.GetPageUrl(culture, urlPath);
            
            // Every field has a typed fallback when its value is absent or won't convert: 0 for
            // integers, DateTime.MinValue for the creation date, Guid.Empty for images, and an
            // empty string for text. Article.Title comes from the "Title" result field, not from
            // the resolved dst.Title. Text is rich-text resolved in the same way as
            // ShortDescription, and CategoryIds stays an unparsed string.
            dst.Article = new Article
            {
                Culture = culture,
                DocumentId = ValidationHelper.GetInteger(src.ResultData["DocumentId"], 0),
                NodeId = ValidationHelper.GetInteger(src.ResultData["NodeID"], 0),
                CreatedWhen = ValidationHelper.GetDateTime(src.ResultData["DocumentCreatedWhen"], DateTime.MinValue),
                Url = documentUrl,
                Alias = ValidationHelper.GetString(src.ResultData["NodeAlias"], string.Empty),
                MetaTitle = ValidationHelper.GetString(src.ResultData["DocumentPageTitle"], string.Empty),
                MetaDescription = ValidationHelper.GetString(src.ResultData["DocumentPageDescription"], string.Empty),
                Title = ValidationHelper.GetString(src.ResultData["Title"], string.Empty),
                TeaserText = ValidationHelper.GetString(src.ResultData["TeaserText"], string.Empty),
                TeaserImage = ValidationHelper.GetGuid(src.ResultData["TeaserImage"], Guid.Empty),
                Text = HtmlHelper.ResolveRichTextHtml(ValidationHelper.GetString(src.ResultData["Text"], string.Empty)),
                Image = ValidationHelper.GetGuid(src.ResultData["Image"], Guid.Empty),
                CategoryIds = ValidationHelper.GetString(src.ResultData["CategoryIds"], string.Empty),
                ReadingTime = ValidationHelper.GetInteger(src.ResultData["ReadingTime"], 0)
            };
        }
    }
}
