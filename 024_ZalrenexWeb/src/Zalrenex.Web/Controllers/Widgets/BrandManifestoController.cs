/*
 * Registers the brand manifesto widget. The widget properties become a view model for the
 * Widgets/_BrandManifesto partial view, and the image URL comes from the URL facade using the
 * selected image plus an alias derived from the title.
 */
using System;
using System.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Facades;
using Jalvetix.Common.Utils;
using Kentico.PageBuilder.Web.Mvc;
using Zalrenex.Web.Models.Widgets.BrandManifesto;

[assembly: RegisterWidget("Zalrenex.Widget.BrandManifesto", typeof(Zalrenex.Web.Controllers.Widgets.BrandManifestoController), "Brand manifesto")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class BrandManifestoController : WidgetController<BrandManifestoProperties>
    {
        private readonly UrlFacade urlFacade;

        public BrandManifestoController(UrlFacade urlFacade)
        {
            this.urlFacade = urlFacade;
        }

        public PartialViewResult Index()
        {
            var properties = GetProperties();
            // The Slugify result is used only as the alias in the image URL. The displayed title
            // stays unmodified.
            var title = properties.Title.Slugify();
            // Id is a fresh GUID on every render, so it changes from one request to the next. A
            // null AnchorId becomes an empty string.
            BrandManifestoViewModel model = new BrandManifestoViewModel()
            {
                ComponentSettings = new ComponentSettings()
                {
                    AnchorId = properties.AnchorId ?? string.Empty
                },
                Id = Guid.NewGuid().ToString(),
                Title = properties.Title,
                Text = properties.Text,
                Variant = properties.Variant,
                Image = urlFacade.GetImageUrl(properties.Image, title)
            };

            return PartialView("Widgets/_BrandManifesto", model);
        }
    }
}
