/*
 * Configures AutoMapper to build the overview widget model from a list of articles. The caller
 * must put these entries in the mapping context's Items: api_url, TagCategoryService,
 * OverviewService, SiteFacade, SelectedFilterIds and UrlFacade. Filters groups the overview tags
 * by tag category and then adds each tag that has no category as its own filter. Items applies the
 * selected filters and maps only the first page, while Hits counts all articles passed in. Every
 * member not configured here is ignored, so Analytics stays unset.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Domain.Zalrenex.Pages.Article;
using RalvaNix.Domain.Services.Zalrenex.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Zalrenex.Models.Overview
{
    public class OverviewMappingProfile : Profile
    {
        /// <summary>
        /// Context key under which callers pass the API address; its value is copied into Api.
        /// </summary>
        public const string ApiUrlKey = "api_url";

        /// <summary>
        /// Size of the first page: Items asks the overview service for this many entries from
        /// offset 0, and Limits.InitialLoad reports the same number.
        /// </summary>
        private const int InitialPageSize = 8;
        /// <summary>
        /// Size of each load-more step; it is only reported through Limits.LoadMore and plays no
        /// part in the initial items.
        /// </summary>
        private const int PageSize = 12;

        public OverviewMappingProfile()
        {
            // Hits is the count of every source article before the selected filters apply, so it
            // can be larger than the number of filtered items. The values given to UseValue
            // (AnchorId "overview", limits 8 and 12, an empty Url dictionary) are built once, when
            // this profile is configured, not on each map.
            CreateMap<IList<ArticleAggregate>, OverviewViewModel>()
                .ForMember(
                    dst => dst.Api,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) => ctx.Items[ApiUrlKey])
                )
                .ForMember(
                    dst => dst.ComponentSettings,
                    opt => opt.UseValue(new ComponentSettings { AnchorId = "overview" })
                )
                .ForMember(
                    dst => dst.Hits,
                    opt => opt.MapFrom(src => src.Count)
                )
                .ForMember(
                    dst => dst.Limits,
                    opt => opt.UseValue(new OverviewLimitsViewModel { InitialLoad = InitialPageSize, LoadMore = PageSize })
                )
                .ForMember(
                    dst => dst.Filters,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // These services come from the caller's mapping context rather than from
                        // injection, so every Map call must supply them under exactly these keys.
                        var tagCategoryService = (TagCategoryService)ctx.Items["TagCategoryService"];
                        var overviewService = (OverviewService)ctx.Items["OverviewService"];
                        var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];                        

                        var allCategories = tagCategoryService.GetAll(siteFacade.GetCurrentSiteId());
                        var allTags = overviewService.GetOverviewFilters(src);

                        var result = new List<OverviewFilterViewModel>();
                        var usedTags = new List<int>();

                        // Each category with at least one matching tag becomes one filter, in the
                        // order GetAll returns the categories; categories with no matching tag are
                        // dropped. The filter id is the category id as text, and its name is
                        // localized.
                        foreach (var tagCategory in allCategories)
                        {
                            var tagsInCategory = allTags.Where(i => tagCategory.TagIds.Contains(i.Id));

                            if (tagsInCategory.Any())
                            {
                                // A tag listed in several categories appears under each of them,
                                // so its id can be recorded more than once.
                                usedTags.AddRange(tagsInCategory.Select(i => i.Id));

                                result.Add(GetOverviewFilterViewModel(tagCategory.TagCategoryID.ToString(),
                                    siteFacade.GetLocalizedString(tagCategory.TagCategoryDisplayName), tagsInCategory, ctx));
                            }
                        }

                        // Duplicates from shared tags are removed before the leftover tags are
                        // found.
                        usedTags = usedTags.Distinct().ToList();
                        var unusedTags = allTags.Where(i => !usedTags.Contains(i.Id));
                        // Tags that belong to no category each become a one-item filter with
                        // IdPretty as id and the tag's Label as name, placed after all category
                        // filters. Example: tags 1, 2 and 3 with one category holding 1 and 2 give
                        // a category filter with two items, then a filter for tag 3 alone.
                        foreach (var tag in unusedTags)
                        {
                            result.Add(GetOverviewFilterViewModel(tag.IdPretty, tag.Label,
                                new List<PageTag> { tag }, ctx));
                        }

                        return result;
                    })
                )
                .ForMember(
                    dst => dst.Items,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                        {
                            var overviewService = (OverviewService)ctx.Items["OverviewService"];
                            // SelectedFilterIds must be an IEnumerable<string>, because any other
                            // type fails this cast; the same value is also passed on to the filter
                            // option mapping.
                            var selectedFilters = (IEnumerable<string>)ctx.Items["SelectedFilterIds"];
                            var filteredArticles = overviewService.GetOverviewArticles(src, selectedFilters);

                            // Only the first page (offset 0, InitialPageSize entries) of the
                            // filtered articles is mapped.
                            return ctx.Mapper.Map<IEnumerable<OverviewItemViewModel>>(overviewService.GetOverviewItems(filteredArticles, 0, InitialPageSize), opts =>
                            {
                                // The nested map gets a fresh context, so UrlFacade and SiteFacade
                                // must be copied in here for the item mapping to find them.
                                opts.Items["UrlFacade"] = ctx.Items["UrlFacade"];
                                opts.Items["SiteFacade"] = ctx.Items["SiteFacade"];
                            });
                        }
                    )
                )
                .ForMember(
                    dst => dst.Localization,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // Maps the client's slash-separated keys to resource strings looked up by
                        // dotted keys; when adding a text, change both sides together.
                        var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
                        return new Dictionary<string, string>
                        {
                            { "overview/filters/title", siteFacade.GetResourceString("zalrenex.overview.filters.title") },
                            { "overview/filters/clear", siteFacade.GetResourceString("zalrenex.overview.filters.clear") },
                            { "overview/filters/remove", siteFacade.GetResourceString("zalrenex.overview.filters.remove") },
                            { "overview/filters/add", siteFacade.GetResourceString("zalrenex.overview.filters.add") },
                            { "overview/filters/modal/trigger", siteFacade.GetResourceString("zalrenex.overview.filters.modal.trigger") },
                            { "overview/filters/modal/close", siteFacade.GetResourceString("zalrenex.overview.filters.modal.close") },
                            { "overview/filters/modal/selectedFilters", siteFacade.GetResourceString("zalrenex.overview.filters.modal.selectedfilters") },
                            { "overview/filters/modal/show", siteFacade.GetResourceString("zalrenex.overview.filters.modal.show") },
                            { "overview/activeFilter/clear", siteFacade.GetResourceString("zalrenex.overview.activeFilter.clear") },
                            { "overview/more", siteFacade.GetResourceString("zalrenex.overview.more") },
                            { "overview/noResults", siteFacade.GetResourceString("zalrenex.overview.noresults") },
                            { "overview/back", siteFacade.GetResourceString("zalrenex.overview.back") }
                        };
                    })
                )
                .ForMember(
                    dst => dst.Url, 
                    opt => opt.UseValue(new Dictionary<string, string>())
                )
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        /// <summary>
        /// Builds one filter group and maps its tags to options, passing SelectedFilterIds into the
        /// nested context so the tag-to-option mapping has the selected ids.
        /// </summary>
        private OverviewFilterViewModel GetOverviewFilterViewModel(string id, string name, IEnumerable<PageTag> items, ResolutionContext ctx) =>
            new OverviewFilterViewModel
            {
                Id = id,
                Name = name,
                Items = ctx.Mapper.Map<IEnumerable<OverviewFilterItemViewModel>>(items, opts =>
                {
                    opts.Items["SelectedFilterIds"] = ctx.Items["SelectedFilterIds"];
                })
            };
    }
}
