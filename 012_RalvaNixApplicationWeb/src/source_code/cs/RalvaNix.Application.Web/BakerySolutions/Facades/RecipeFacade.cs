/*
 * Builds the view models for a bakery recipe detail page and for a paged recipe listing, and
 * passes recipe lookups through to RecipeDetailService. Site id, culture and localized text come
 * from SiteFacade, and page, image and attachment URLs come from UrlFacade.
 * GetRecipeDetailViewModel calls the private GetRecipeCategories, which resolves business types,
 * the product concept and the brand through their own services. The paged listing maps service
 * results with AutoMapper and hands both facades to that mapping call. The only state is the
 * injected dependencies, which are set once in the constructor.
 */
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Web.BakerySolutions.Models.Common;
using RalvaNix.Application.Web.BakerySolutions.Models.Pages;
using RalvaNix.Application.Web.BakerySolutions.Models.Pages.Recipe;
using RalvaNix.Application.Web.BakerySolutions.Models.Widgets;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.RalvaNix.Models;
using RalvaNix.Application.Web.Pages;
using RalvaNix.Domain;
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.BakerySolutions.Services;
using RalvaNix.Domain.BodySolutions.CodeBooks;
using RalvaNix.Domain.BodySolutions.Pages;
using RalvaNix.Domain.BodySolutions.Services;
using RalvaNix.Domain.BusinessType;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.HomeSolutions.Pages;
using RalvaNix.Domain.HomeSolutions.Services;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.BakerySolutions.Services;
using RalvaNix.Domain.Services.BodySolutions.Services;
using RalvaNix.Domain.Services.BusinessType;
using RalvaNix.Domain.Services.HomeSolutions.Services;
using RalvaNix.Domain.Services.Products;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.BakerySolutions.Facades
{
    public class RecipeFacade
    {
        private readonly RecipeDetailService recipeDetailService;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;
        private readonly UrlFacade urlFacade;
        private readonly PageInfoFacade pageInfoFacade;
        private readonly BrandCodebookItemService brandCodebookItemService;
        private readonly BusinessTypeService businessTypeService;
        private readonly ProductConceptService productConceptService;

        /// <summary>
        /// No argument is checked for null, so a missing dependency only fails with a
        /// NullReferenceException when a method first uses it.
        /// </summary>
        public RecipeFacade(RecipeDetailService recipeDetailService, SiteFacade siteFacade, IMapper mapper, UrlFacade urlFacade, PageInfoFacade pageInfoFacade, BrandCodebookItemService brandCodebookItemService, BusinessTypeService businessTypeService, ProductConceptService productConceptService)
        {
            this.recipeDetailService = recipeDetailService;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
            this.urlFacade = urlFacade;
            this.pageInfoFacade = pageInfoFacade;
            this.brandCodebookItemService = brandCodebookItemService;
            this.businessTypeService = businessTypeService;
            this.productConceptService = productConceptService;
        }

        /// <summary>
        /// The back link targets the parent page that PageInfoFacade finds for this recipe, and its
        /// label sits in Localization under the key "backLink/label".
        /// </summary>
        public BackLinkViewModel GetBackLinkViewModel(RecipeDetail recipeDetail)
        {
            var page = pageInfoFacade.GetPageParent(recipeDetail);
            return new BackLinkViewModel
            {
                Url = urlFacade.GetPageUrl(page),
                Localization = new()
                {
                    { "backLink/label", siteFacade.GetResourceString("BakerySolutions.Recipe.Detail.BackLink") },
                },
                ComponentSettings = new(),
            };
        }
        public RecipeDetailViewModel GetRecipeDetailViewModel(RecipeDetail recipeDetail)
        {
            var currentCulture = siteFacade.GetCurrentUICulture();
            // The title, with HTML stripped and then slugified, is used both as the image alt text
            // and as the name passed into the image URL. A null title gives an empty string, so
            // neither value is ever null.
            var imageSrc = (recipeDetail.Title?.StripHtml().Slugify()) ?? string.Empty;
            // Src asks for half these sizes (650 by 434) and SrcHiRes for the full 1300 by 868, so
            // the page gets a normal and a high-resolution version of the same image.
            var imageWidth = 1300;
            var imageHeight = 868;
            // Download is only built when RecipeFile is not Guid.Empty; otherwise it is null and
            // the view must handle a missing link. The link id is the document id, and "_blank"
            // opens the file in a new tab.
            var model = new RecipeDetailViewModel
            {
                Localization = new()
                {
                    {"recipeDetail/ingredients", siteFacade.GetResourceString("BakerySolutions.Recipe.Detail.Ingredients") },
                    {"recipeDetail/preparation", siteFacade.GetResourceString("BakerySolutions.Recipe.Detail.Preparation")}
                },
                Name = recipeDetail.Title,
                Text = recipeDetail.Text,
                Categories = GetRecipeCategories(recipeDetail),
                Image = new()
                {
                    Alt = imageSrc,
                    Src = urlFacade.GetImageUrl(recipeDetail.Image, imageSrc, imageWidth / 2, imageHeight / 2),
                    SrcHiRes = urlFacade.GetImageUrl(recipeDetail.Image, imageSrc, imageWidth, imageHeight)
                },
                Preparation = recipeDetail.Preparation,
                Ingredients = recipeDetail.Ingredients,
                Download = recipeDetail.RecipeFile != Guid.Empty ? new LinkViewModel
                {
                    Id = recipeDetail.DocumentId.ToString(),
                    Target = "_blank",
                    Title = siteFacade.GetResourceString("BakerySolutions.Recipe.Detail.Download"),
                    Url = urlFacade.GetAttachmentUrl(recipeDetail.RecipeFile, "recipe")
                } : null
            };
            return model;
        }

        /// <summary>
        /// Adds categories in a fixed order: businesses, then concept, then brand. Each one is
        /// added only when its data is present, so the result can be empty but is never null.
        /// </summary>
        private IEnumerable<RecipeCategoryViewModel> GetRecipeCategories(RecipeDetail recipeDetail)
        {
            // An id of 0 means no concept or brand is set, and the service lookup is skipped.
            var concept = (recipeDetail.Concept != 0) ? productConceptService.GetProductConcept(recipeDetail.Concept) : null;
            var brand = (recipeDetail.Brand != 0) ? brandCodebookItemService.GetBrandCodebookItem(recipeDetail.Brand) : null;

            var categories = new List<RecipeCategoryViewModel> { };
            // A null or empty Businesses collection adds no business category. If every business
            // lookup returns null, the category is still added with an empty Links list.
            if ((recipeDetail.Businesses != null) && (recipeDetail.Businesses.Any()))
            {
                var businessItems = new List<LinkViewModel> { };

                foreach (var businessType in recipeDetail.Businesses)
                {
                    // Business types that the service cannot resolve are skipped without an error.
                    var businessDetailItem = businessTypeService.GetBusinessType(businessType);
                    if (businessDetailItem != null)
                    {
                        // These links have no Url and IsActive is false, so they act as labels
                        // rather than navigation.
                        businessItems.Add(new LinkViewModel
                        {
                            Id = $"business-category-link-{businessDetailItem.Id}",
                            IsActive = false,
                            Target = "_self",
                            Title = siteFacade.GetLocalizedString(businessDetailItem.DisplayName),
                            Url = null
                        });
                    }
                }

                // All resolved businesses share one category with the fixed id
                // "business-category". The concept and brand categories instead carry their item
                // id in their own ids.
                categories.Add(new RecipeCategoryViewModel
                {
                    Id = "business-category",
                    Label = siteFacade.GetResourceString("BakerySolutions.Recipe.Detail.Business"),
                    Links = businessItems
                });
            }

            // For a concept with Id 7, the category id is "concept-category-7" and its single link
            // is "concept-category-link-7".
            if (concept != null)
            {
                categories.Add(new RecipeCategoryViewModel
                {
                    Id = $"concept-category-{concept.Id}",
                    Label = siteFacade.GetResourceString("BakerySolutions.Recipe.Detail.Concept"),
                    Links = new List<LinkViewModel>
                    {
                        new()
                        {
                            Id = $"concept-category-link-{concept.Id}",
                            IsActive = false,
                            Target = "_self",
                            Title = siteFacade.GetLocalizedString(concept.Title),
                            Url = null
                        },
                    },
                });
            }
            // The brand follows the same pattern as the concept. For example, Id 3 gives
            // "brand-category-3" and "brand-category-link-3".
            if (brand != null)
            {
                categories.Add(new RecipeCategoryViewModel
                {
                    Id = $"brand-category-{brand.Id}",
                    Label = siteFacade.GetResourceString("BakerySolutions.Recipe.Detail.Brand"),
                    Links = new List<LinkViewModel>
                    {
                        new()
                        {
                            Id = $"brand-category-link-{brand.Id}",
                            IsActive = false,
                            Target = "_self",
                            Title = siteFacade.GetLocalizedString(brand.Title),
                            Url = null
                        },
                    },
                });
            }
            return categories;
        }

        /// <summary>
        /// This lookup goes straight to the service by document id, without the site and culture
        /// filter that the other queries apply.
        /// </summary>
        public RecipeDetail GetRecipeDetail(int documentId)
        {
            return recipeDetailService.GetRecipeDetail(documentId);
        }

        /// <summary>
        /// Only recipes for the current site and culture are returned.
        /// </summary>
        public IEnumerable<RecipeDetail> GetProductRecipes(int productId)
        {
            var currentSiteId = siteFacade.GetCurrentSiteId();
            var currentCulture = siteFacade.GetCurrentCulture();
            return recipeDetailService.GetProductRecipes(currentSiteId, currentCulture, productId);
        }

        /// <summary>
        /// currentPage is 1-based and pageSize should be positive. With pageSize 12 and currentPage
        /// 3, the service is asked to skip 24 records and take 12.
        /// </summary>
        public PagedData<InspirationListingItemViewModel> GetPaginatedInspirationItems(int parentNodeId, int pageSize, int currentPage)
        {
            var currentSiteId = siteFacade.GetCurrentSiteId();
            var currentCulture = siteFacade.GetCurrentCulture();
            // TotalRecords counts every match, not just this page. With 25 records and pageSize
            // 12, Pages is Ceiling(25 / 12) = 3.
            var recipesDetail = recipeDetailService.GetRecipeDetailsByNodeParentId(currentSiteId, currentCulture, parentNodeId, pageSize * (currentPage - 1), pageSize);

            return new PagedData<InspirationListingItemViewModel>
            {
                Data = mapper.Map<IList<InspirationListingItemViewModel>>(recipesDetail.Data, opts =>
                {
                    // The facades travel in the per-call AutoMapper Items dictionary under these
                    // exact keys, so any mapping code that looks them up must use the same
                    // strings.
                    opts.Items["UrlFacade"] = urlFacade;
                    opts.Items["SiteFacade"] = siteFacade;
                }),
                Pagination = new Pagination
                {
                    Page = currentPage,
                    Pages = (int)Math.Ceiling((double)recipesDetail.TotalRecords / pageSize),
                    PageSize = pageSize,
                    TotalRecords = recipesDetail.TotalRecords
                }
            };
        }
    }
}
