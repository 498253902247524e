/*
 * Renders the product panel widget. Index reads the widget's properties and the current page,
 * loads the products related to that page for the chosen group, and maps each one to a teaser item
 * with a link, image and tags before rendering the product panel partial view. Widget renders the
 * same partial view from a model that is already built. GetImage and GetPageTags are helpers
 * called once per product as the item list is projected.
 */
using System.Linq;
using System.Web.Mvc;
using RalvaNix.Application.Web.Controllers;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Products;
using Zalrenex.Web.Models.Widgets.ProductPanel;
using RalvaNix.Domain.Products;
using Kentico.PageBuilder.Web.Mvc;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Domain.Attachments;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Gallery;
using System;

[assembly: RegisterWidget("Zalrenex.Widget.ProductPanel", typeof(Zalrenex.Web.Controllers.Widgets.ProductPanelController), "Product panel")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class ProductPanelController : WidgetController<ProductPanelProperties>
    {
        private readonly ProductAggregateService service;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public ProductPanelController(ProductAggregateService service, UrlFacade urlFacade, SiteFacade siteFacade)
        {
            this.service = service;
            this.urlFacade = urlFacade;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// culture is used only to build product URLs, while cultureInfoName chooses which language
        /// version of the related products is loaded.
        /// </summary>
        public PartialViewResult Index(string culture, string cultureInfoName)
        {
            var model = this.PrepareProductPanelViewModel(culture, cultureInfoName);

            return this.PartialView("Widgets/_ProductPanel", model);
        }

        public PartialViewResult Widget(ProductPanelViewModel viewModel)
        {
            Guard.Null((() => viewModel));

            return this.PartialView("Widgets/_ProductPanel", viewModel);
        }

        /// <summary>
        /// The widget properties are read once and reused for every item. The page's DocumentID,
        /// not its node GUID, is the key for the related-product lookup.
        /// </summary>
        private ProductPanelViewModel PrepareProductPanelViewModel(string culture, string cultureInfoName)
        {
            var productPanelProperties = this.GetProperties();

            var pageId = this.GetPage().DocumentID;

            // ToList runs the lookup once here, so the projection below walks an in-memory list.
            var items = this.service.GetRelatedProducts(pageId, cultureInfoName, productPanelProperties.Group).ToList();

            // Items is a deferred Select, so the URL, resource, image and tag calls run each time
            // the view enumerates Items, not here. The read-more label is looked up again for
            // every product, and a null AnchorId becomes an empty string.
            var model = new ProductPanelViewModel
            {
                Items = items.Select(x => new ProductPanelItemViewModel()
                {
                    Id = x.Product.Id,
                    Perex = x.Product.ShortDescription,
                    Title = x.Product.Title,
                    Type = "product",
                    Url = this.urlFacade.GetProductUrl(culture, x.Product.Alias),
                    ReadMore = this.siteFacade.GetResourceString("zalrenex.widgets.productPanel.showDetail"),
                    Image = this.GetImage(x, productPanelProperties.ShowMoodPicture),
                    Tags = this.GetPageTags(x)
                }),
                ComponentSettings = new ComponentSettings
                {
                    AnchorId = productPanelProperties.AnchorId ?? string.Empty
                },
                Localization = new System.Collections.Generic.Dictionary<string, string>()
                {
                    { "teaserPanel/title", productPanelProperties.Title },
                    { "teaserPanel/readMore", this.siteFacade.GetResourceString("zalrenex.widgets.productPanel.readMore") },
                    { "teaserPanel/more", productPanelProperties.ButtonText },
                    { "teaserPanel/previousSlide", this.siteFacade.GetResourceString("zalrenex.widgets.productPanel.previousSlide")},
                    { "teaserPanel/nextSlide", this.siteFacade.GetResourceString("zalrenex.widgets.productPanel.nextSlide")}
                },
                Url = new System.Collections.Generic.Dictionary<string, string>()
                 {
                    { "more", productPanelProperties.ButtonUrl }
                 },
                Size = productPanelProperties.Size
            };

            // Analytics is set only when the editor enabled it, and it carries the panel type the
            // editor chose.
            if(productPanelProperties.IsAnalyticsEnabled)
            {
                model.Analytics = new ProductPanelAnalyticsViewModel
                {
                    TeaserPanelType = productPanelProperties.PanelType
                };
            }

            return model;
        }


        /// <summary>
        /// The list only ever holds the localized new tag, added when the product is flagged as
        /// new, so it is empty for other products. The tag's Id is its label slugified.
        /// </summary>
        private System.Collections.Generic.List<PageTagViewModel> GetPageTags(ProductAggregate productAggregate)
        {
            Guard.Null((() => productAggregate));

            var pageTags = new System.Collections.Generic.List<PageTagViewModel>();

            if (productAggregate.Product.IsNew)
            {
                var newTagLabel = this.siteFacade.GetResourceString("zalrenex.newTag");

                pageTags.Insert(0, new PageTagViewModel()
                {
                    Label = newTagLabel,
                    Id = newTagLabel.Slugify(),
                    IsNew = true
                });
            }

            return pageTags;
        }

        /// <summary>
        /// With showMoodPicture set, the alternative image is preferred and the main image is the
        /// fallback. Without it, only the main image is considered. For example, showMoodPicture
        /// true, no alternative image and a main image yields the main image.
        /// </summary>
        private GalleryItemImageViewModel GetImage(ProductAggregate productAggregate, bool showMoodPicture)
        {
            var mainImage = showMoodPicture ? productAggregate.Product.AlternativeImage ?? productAggregate.Product.Image : productAggregate.Product.Image;


            // The alt text is the product title on both branches.
            if (mainImage != null)
            {
                return new GalleryItemImageViewModel
                {
                    Alt = productAggregate.Product.Title,
                    Src = this.urlFacade.GetMetaImageUrl(mainImage.Guid, mainImage.Name)
                };
            }
            else
            {
                // When the product has no image, a placeholder GUID read from a site settings key
                // is combined with the product code through the media image URL method instead of
                // the meta image one.
                var placeholderGuid = this.siteFacade.GetSettingsKey<Guid>("zalrenex_productImagePlaceholder");

                return new GalleryItemImageViewModel
                {
                    Alt = productAggregate.Product.Title,
                    Src = this.urlFacade.GetMediaImageUrl(placeholderGuid, productAggregate.Product.Code)
                };
            }
        }
    }
}
