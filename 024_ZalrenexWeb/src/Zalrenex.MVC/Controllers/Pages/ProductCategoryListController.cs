/*
 * Renders the product catalogue page for one category. The catalogue for the site and culture is
 * loaded first, and a missing catalogue gives 404. The category list from the category facade then
 * supplies two things: the active category, which drives the hero banner text and the page meta
 * data, and the root category, whose name is localized. Three private helpers build the hero
 * banner with responsive images, the footnotes and the front-end localization dictionary. The view
 * model carries these together with the paging sizes and the catalogue API URL.
 */
using Jalvetix.Common.Utils;
using Kentico.PageBuilder.Web.Mvc;
using Kentico.Web.Mvc;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Products;
using RalvaNix.Domain.Zalrenex.Pages;
using RalvaNix.Domain.Services.Zalrenex.Services;
using Zalrenex.Web.Models.Products;
using Zalrenex.Web.Models.Widgets.HeroBanner;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace Zalrenex.Web.Controllers.Pages
{
    public class ProductCategoryListController : Controller
    {
        /// <summary>
        /// Sets how many products are shown on first load and how many each "show more" adds, so
        /// the visible count runs 20, 40, 60 and so on.
        /// </summary>
        private const int PageSize = 20;
        private readonly ProductCatalogueService service;
        private readonly CategoryFacade categoryFacade;
        private readonly UrlFacade urlFacade;
        private readonly SiteFacade siteFacade;

        public ProductCategoryListController(ProductCatalogueService service, CategoryFacade categoryFacade, UrlFacade urlFacade, SiteFacade siteFacade)
        {
            this.service = service;
            this.categoryFacade = categoryFacade;
            this.urlFacade = urlFacade;
            this.siteFacade = siteFacade;
        }

        [OutputCache(Duration = 1200)]
        public ActionResult Index(string id, int siteId, string cultureInfoName)
        {
            var productCatalogue = this.service.GetProductCatalogue(siteId, cultureInfoName);

            if (productCatalogue == null)
            {
                return HttpNotFound();
            }

            // ToList materializes the categories once, so the lookups below and the view model all
            // read the same list.
            var categories = this.categoryFacade.GetCategories(siteId, cultureInfoName, id).ToList();

            // category stays null when no item is Active. The hero banner and the meta data then
            // fall back to the catalogue's own title and description.
            var category = categories.FirstOrDefault(x => x.Active);

            // The first item is treated as the root category, and its name is replaced by the
            // result of GetLocalizedString. First throws InvalidOperationException when the facade
            // returns no categories.
            var rootCat = categories.First();
            rootCat.CategoryName = this.siteFacade.GetLocalizedString(rootCat.CategoryName);

            var viewModel = new ProductCatalogueViewModel()
            {
                Categories = categories,
                AddOnShowMore = PageSize,
                InitialProductsPerPage = PageSize,
                Apiurl = this.urlFacade.GetProductCatalogueApi(),
                IsHeroBannerDisplayed = productCatalogue.IsHeroBannerDisplayed,
                HeroBanner = this.PrepareHeroBanner(productCatalogue, category),
                Footnotes = this.PrepareFootNotes(productCatalogue),
                Localization = this.PrepareLocalization()
            };

            // The page builder is bound to the catalogue's document, whichever category is shown.
            this.HttpContext.Kentico().PageBuilder().Initialize(productCatalogue.DocumentId);

            var pageModel = new ProductCataloguePageViewModel
            {
                ProductCatalogue = viewModel,
                MetaTitle = category != null ? category.CategoryName : productCatalogue.MetaTitle,
                MetaDescription = category != null ? category.CategoryDescription : productCatalogue.MetaDescription,
                DocumentId = productCatalogue.DocumentId,
                Culture = productCatalogue.Culture
            };

            return View(pageModel);
        }

        /// <summary>
        /// Builds the hero banner from the active category, or from the catalogue when category is
        /// null. It uses a small title and the catalogue node alias as the anchor, and adds an
        /// image only when a desktop image exists.
        /// </summary>
        private HeroBannerViewModel PrepareHeroBanner(ProductCatalogue catalogue, CategoryViewModel category)
        {
            var title = category != null ? category.CategoryName : catalogue.Title;
            var perex = category != null ? category.CategoryDescription : catalogue.Description;

            var heroBanner = new HeroBannerViewModel()
            {
                ComponentSettings = new RalvaNix.Application.Web.Zalrenex.Models.Widgets.ComponentSettings() { AnchorId = catalogue.NodeAlias },
                Title = new HeroBannerTitleViewModel()
                {
                    Label = title,
                    IsSmall = true
                },
                Perex = perex
            };
            if (catalogue.ImageDesktop != null)
            {
                // Missing mobile and tablet images fall back to the desktop image, assigned on the
                // catalogue object itself, so the URL calls below always receive an image.
                catalogue.ImageMobile = catalogue.ImageMobile ?? catalogue.ImageDesktop;
                catalogue.ImageTablet = catalogue.ImageTablet ?? catalogue.ImageDesktop;

                // Each rendition has a hi-res URL at exactly twice both dimensions: the default
                // mobile source is 282x191 and 564x382, desktop from 1200px wide is 462x372 and
                // 924x744, and tablet from 768px is 345x366 and 690x732. Every URL uses the
                // slugified catalogue title as its name, and the plain title serves as alt text.
                heroBanner.Image = new RalvaNix.Application.Models.Images.ImageModel()
                {
                    Alt = catalogue.Title,
                    Src = this.urlFacade.GetImageUrl(catalogue.ImageMobile.Guid, catalogue.Title.Slugify(), 282, 191),
                    SrcHiRes = this.urlFacade.GetImageUrl(catalogue.ImageMobile.Guid, catalogue.Title.Slugify(), 564, 382),
                    SrcSet = new List<RalvaNix.Application.Models.Images.ImageSourceModel>
                    {
                        new RalvaNix.Application.Models.Images.ImageSourceModel
                        {
                            // The sources are listed from the widest breakpoint to the narrowest.
                            Size = "(min-width: 1200px)",
                            Url = this.urlFacade.GetImageUrl(catalogue.ImageDesktop.Guid, catalogue.Title.Slugify(), 462, 372),
                            UrlHiRes = this.urlFacade.GetImageUrl(catalogue.ImageDesktop.Guid, catalogue.Title.Slugify(), 924, 744)
                        },
                        new RalvaNix.Application.Models.Images.ImageSourceModel
                        {
                            Size = "(min-width: 768px)",
                            Url = this.urlFacade.GetImageUrl(catalogue.ImageTablet.Guid, catalogue.Title.Slugify(), 345, 366),
                            UrlHiRes = this.urlFacade.GetImageUrl(catalogue.ImageTablet.Guid, catalogue.Title.Slugify(), 690, 732)
                        }
                    }
                };
            }

            return heroBanner;
        }

        private IEnumerable<FootNoteViewModel> PrepareFootNotes(ProductCatalogue catalogue)
        {
            // The Select is deferred, so the footnotes are mapped when the view model's sequence
            // is enumerated, not at this point.
            var footNotes = catalogue.FootNotes.Select(x => new FootNoteViewModel { Name = x.Title, Text = x.Description });

            return footNotes;
        }

        private Dictionary<string, string> PrepareLocalization()
        {
            // The keys are the names the front end reads, and each value is looked up by its
            // resource key through the site facade. The "new" entry uses the shared newTag key
            // rather than a product catalogue key.
            var localization = new Dictionary<string, string>()
            {
                { "additionalOptions", this.siteFacade.GetResourceString("zalrenex.productcatalogue.additionaloptions") },
                { "categoriesHeader", this.siteFacade.GetResourceString("zalrenex.productcatalogue.categoriesheader") },
                { "characteristics", this.siteFacade.GetResourceString("zalrenex.productcatalogue.characteristics") },
                { "concepts", this.siteFacade.GetResourceString("zalrenex.productcatalogue.concepts") },
                { "new", this.siteFacade.GetResourceString("zalrenex.newTag") },
                { "newProductsFilter", this.siteFacade.GetResourceString("zalrenex.productcatalogue.newproductsfilter") },
                { "newProductsHeader", this.siteFacade.GetResourceString("zalrenex.productcatalogue.newproductsheader") },
                { "productFilters", this.siteFacade.GetResourceString("zalrenex.productcatalogue.productfilters") },
                { "productsHeader", this.siteFacade.GetResourceString("zalrenex.productcatalogue.productsheader") },
                { "resetFilters", this.siteFacade.GetResourceString("zalrenex.productcatalogue.resetfilters") },
                { "showMore", this.siteFacade.GetResourceString("zalrenex.productcatalogue.showmore") },
                { "technologies", this.siteFacade.GetResourceString("zalrenex.productcatalogue.technologies") },
                { "bakingTechnologies", this.siteFacade.GetResourceString("zalrenex.productcatalogue.bakingtechnologies") },
                { "moments", this.siteFacade.GetResourceString("zalrenex.productcatalogue.moments") },
            };
            return localization;
        }
    }
}
