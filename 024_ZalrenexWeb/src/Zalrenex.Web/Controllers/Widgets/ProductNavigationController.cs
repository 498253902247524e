/*
 * Renders the product navigation widget from the first tile chosen in its properties. That tile's
 * node GUID loads a navigation widget through the facade. The widget's catalogue attachment and
 * tiles are then turned into URLs and tile view models for the partial view.
 */
using Kentico.Components.Web.Mvc.FormComponents;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Domain.Zalrenex.Widgets;
using Zalrenex.Web.Models.Widgets.ProductNavigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

[assembly: RegisterWidget("Zalrenex.Widget.ProductNavigation", typeof(Zalrenex.Web.Controllers.Widgets.ProductNavigationController), "Product navigation")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class ProductNavigationController : WidgetController<ProductNavigationProperties>
    {
        #region DEPENDENCIES

        private readonly ProductNavigationFacade productNavigationFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        #endregion DEPENDENCIES

        #region CONSTRUCTORS

        public ProductNavigationController(
            ProductNavigationFacade productNavigationFacade,
            SiteFacade siteFacade,
            UrlFacade urlFacade)
        {
            this.productNavigationFacade = productNavigationFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        #endregion CONSTRUCTORS

        #region PUBLIC ACTIONS

        public PartialViewResult Index()
        {
            var properties = GetProperties();

            // No tile list, an empty list or a first tile without a node GUID returns null, as
            // does a node that yields no widget. Later tiles are never used.
            if(properties.Tiles?.FirstOrDefault()?.NodeGuid == null)
            {
                return null;
            }

            var widget = productNavigationFacade.GetProductNavigationWidget(properties.Tiles.First().NodeGuid);

            if (widget == null)
            {
                return null;
            }

            // The anchor falls back to the loaded widget's alias rather than to an empty string,
            // and the same alias names the catalogue attachment URL. Each tile keeps its own Id,
            // uses its title as both label and alt text, and gets an image URL aliased by its own
            // alias. Tiles are not filtered.
            var vm = new ProductNavigationViewModel
            {
                ComponentSettings = new ComponentSettings
                {
                    AnchorId = !string.IsNullOrEmpty(properties.AnchorId) ? properties.AnchorId : widget.Alias
                },
                Localization = new Dictionary<string, string>
                {
                    { "productNavigation/downloadCatalogue", siteFacade.GetLocalizedString("{$zalrenex.widgets.productNavigation.downloadCatalogue$}") }
                },
                CatalogueUrl = urlFacade.GetAttachmentUrl(widget.Catalogue, alias: widget.Alias),
                Products = widget.Tiles.Select(x => new ProductNavigationTileViewModel
                {
                    Id = x.Id,
                    Label = x.Title,
                    Perex = x.Perex,
                    Alt = x.Title,
                    ImgUrl = urlFacade.GetImageUrl(imageGuid: x.Image,
                                                   alias: x.Alias),
                    Link = x.Url, 
                }).ToList()
            };

            // The catalogue label uses the same resource key as in CategoryNavigationController.
            return PartialView("Widgets/_ProductNavigation", vm);
        }

        #endregion PUBLIC ACTIONS
    }
}
