/*
 * Serves recipe content to web pages through RecipeService, following the same flow as the
 * business insight listing. Site id and culture code come from SiteFacade, and the one-based page
 * becomes a skip count. Results are mapped to listing view models via AutoMapper and wrapped with
 * pagination totals. Recipe lookup by id is passed straight to the service.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using AutoMapper;
    using global::RalvaNix.Application.Web.BakerySolutions.Models.Pages;
    using global::RalvaNix.Domain.BakerySolutions.Pages;
    using global::RalvaNix.Domain.Common;
    using global::RalvaNix.Domain.Services.BakerySolutions.Services;
    using global::RalvaNix.Application.Web.Facades;
    using System;
    using System.Collections.Generic;

    public class RecipeFacade {
        private readonly RecipeService recipeService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public RecipeFacade(RecipeService recipeService, UrlFacade urlFacade, SiteFacade siteFacade, IMapper mapper) {
            this.recipeService = recipeService;
            this.urlFacade = urlFacade;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        public Recipe GetRecipe(int id) {
            return this.recipeService.GetRecipe(id);
        }

        public PagedData<InspirationListingItemViewModel> GetPaginatedInspirationItems(int parentNodeId, int pageSize, int currentPage) {

            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            // The skip count is pageSize * (currentPage - 1), so page 1 skips nothing and page 4
            // at size 12 skips 36.
            var recipeItems = this.recipeService.GetRecipesByNodeParentId(
                currentSiteId,
                currentCultureCode,
                parentNodeId,
                pageSize * (currentPage - 1),
                pageSize);

            return new PagedData<InspirationListingItemViewModel> {
                Data = this.mapper.Map<IList<InspirationListingItemViewModel>>(recipeItems.Data, opts => {
                    // These keys come from nameof on the fields, so they evaluate to "urlFacade"
                    // and "siteFacade" in lower camel case.
                    opts.Items[nameof(this.urlFacade)] = this.urlFacade;
                    opts.Items[nameof(this.siteFacade)] = this.siteFacade;
                }),
                Pagination = new Pagination {
                    Page = currentPage,
                    Pages = (int)Math.Ceiling((double)recipeItems.TotalRecords / pageSize),
                    PageSize = pageSize,
                    TotalRecords = recipeItems.TotalRecords,
                }
            };
        }
    }
}
