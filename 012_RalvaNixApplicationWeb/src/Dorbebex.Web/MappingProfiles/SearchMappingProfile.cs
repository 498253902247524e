/*
 * Converts paged search results for articles, products and pages into section models that carry
 * the total hit count, the mapped items and the API address for fetching more results. Each
 * section map copies TotalRecords and Data, then an after-map callback sets Api from a UrlFacade
 * that the caller places in the mapping context items under "UrlFacade". Page items also get their
 * Url from that facade. Members not named here are ignored and keep their defaults.
 */
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Generic;
using RalvaNix.Application.Models.Products;
using RalvaNix.Application.Models.Search;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Articles;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Search;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    /// <summary>
    /// Search mapping profile
    /// </summary>
    public class SearchMappingProfile : Profile
    {
        public SearchMappingProfile()
        {
            // Hits takes the total record count rather than the size of Data, so a page of 10
            // items out of 57 matches gives Hits 57.
            CreateMap<ListedData<Article>, SearchResultSectionModel<ArticleTeaserModel>>()
                .ForMember(dst => dst.Hits, opt => opt.MapFrom(src => src.TotalRecords))
                .ForMember(dst => dst.Items, opt => opt.MapFrom(src => src.Data))
                .AfterMap(AfterMapArticles)
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<ListedData<Product>, SearchResultSectionModel<ProductTeaserModel>>()
                .ForMember(dst => dst.Hits, opt => opt.MapFrom(src => src.TotalRecords))
                .ForMember(dst => dst.Items, opt => opt.MapFrom(src => src.Data))
                .AfterMap(AfterMapProducts)
                .ForAllOtherMembers(opt => opt.Ignore());

            // Items are converted one by one through the SearchResultPageItem map below, which
            // runs with the same context and so also needs the facade.
            CreateMap<ListedData<SearchResultPageItem>, SearchResultSectionModel<SearchResultItemModel>>()
                .ForMember(dst => dst.Hits, opt => opt.MapFrom(src => src.TotalRecords))
                .ForMember(dst => dst.Items, opt => opt.MapFrom(src => src.Data))
                .AfterMap(AfterMapPages)
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<SearchResultPageItem, SearchResultItemModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Summary, opt => opt.MapFrom(src => src.ShortDescription))
                .AfterMap(AfterMapPage)
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        /// <summary>
        /// Runs after the member mappings have filled Hits and Items. The caller must pass a
        /// UrlFacade under "UrlFacade" in the mapping options, or the lookup or cast throws.
        /// </summary>
        private void AfterMapArticles(ListedData<Article> src, SearchResultSectionModel<ArticleTeaserModel> dst,
                                      ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            dst.Api = urlFacade.GetSearchArticlesApi();
        }

        private void AfterMapProducts(ListedData<Product> src, SearchResultSectionModel<ProductTeaserModel> dst,
                                      ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            dst.Api = urlFacade.GetSearchProductsApi();
        }

        private void AfterMapPages(ListedData<SearchResultPageItem> src, SearchResultSectionModel<SearchResultItemModel> dst,
                                   ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            dst.Api = urlFacade.GetSearchPagesApi();
        }

        /// <summary>
        /// Builds each result link from the page's DocumentUrlPath, so PageInfo must not be null.
        /// </summary>
        private void AfterMapPage(SearchResultPageItem src, SearchResultItemModel dst, ResolutionContext context)
        {
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            dst.Url = urlFacade.GetUrl(src.PageInfo.DocumentUrlPath);
        }
    }
}
