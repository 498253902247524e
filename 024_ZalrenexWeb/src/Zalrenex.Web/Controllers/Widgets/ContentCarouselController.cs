/*
 * Registers the content carousel widget. Index reads the first selected page path and loads the
 * carousel item pages under that alias path through the carousel facade. It maps each page into a
 * slide with an optional button link and two image sizes. The slides, the headline, localized
 * previous and next labels, the image side and the background go into the model for the
 * Widgets/_ContentCarousel partial view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Zalrenex.Widgets.ContentCarousel;
using RalvaNix.Application.Web.Zalrenex.Facades.Widgets;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using Zalrenex.Web.Models.Widgets.ContentCarousel;
using Kentico.Components.Web.Mvc.FormComponents;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Domain;

[assembly: RegisterWidget("Zalrenex.Widget.ContentCarousel", typeof(Zalrenex.Web.Controllers.Widgets.ContentCarouselController), "Content carousel")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class ContentCarouselController : WidgetController<ContentCarouselProperties>
    {
        private readonly ContentCarouselFacade contentCarouselFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public ContentCarouselController(
            ContentCarouselFacade contentCarouselFacade,
            SiteFacade siteFacade,
            UrlFacade urlFacade
        )
        {
            this.contentCarouselFacade = contentCarouselFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public ActionResult Index()
        {
            var properties = GetProperties();
            ContentCarouselViewModel model = null;
            // Only the first selected path is used, and a null path list yields null here.
            var path = properties.Path?.FirstOrDefault();
            // When no usable alias path is selected, the model stays null and the partial view is
            // rendered with a null model.
            if (path != null && !string.IsNullOrWhiteSpace(path.NodeAliasPath))
            {
                var contentCarouselPage = contentCarouselFacade.GetContentCarouselItemsByNodeAliasPath(path.NodeAliasPath);
                var title = properties.Headline.Slugify();
                // Background defaults to "black" when the property is null or empty. Items is null
                // when the facade returns null, and it can hold null entries for slides that have
                // no image.
                model = new ContentCarouselViewModel()
                {
                    ComponentSettings = new ComponentSettings()
                    {
                        AnchorId = properties.AnchorId
                    },
                    Localization = new Dictionary<string, string>()
                    {
                        {"contentCarousel/previousSlide", siteFacade.GetResourceString("RalvaNix.Carousel.PreviousSlide")},
                        {"contentCarousel/nextSlide", siteFacade.GetResourceString("RalvaNix.Carousel.NextSlide")}
                    },
                    Headline = properties.Headline,
                    IsImageOnTheRight = properties.ImagesOnTheRight,
                    Background = !string.IsNullOrEmpty(properties.Background) ? properties.Background : "black",
                    Items = contentCarouselPage != null ? contentCarouselPage.Select(i => CreateCarouselItemModel(i)).ToList() : null
                };
            }
            return PartialView("Widgets/_ContentCarousel", model);
        }

        /// <summary>
        /// Converts one carousel item page into a slide. It returns null when the page has no
        /// image.
        /// </summary>
        private ContentCarouselItemViewModel CreateCarouselItemModel(ContentCarouselItemPage src)
        {
            LinkModel link = null;
            if (!string.IsNullOrWhiteSpace(src.LinkUrl))
            {
                link = new LinkModel()
                {
                    Label = !string.IsNullOrWhiteSpace(src.LinkTitle) ? src.LinkTitle : src.LinkUrl,
                    Url = src.LinkUrl.Trim().StartsWith("www.")
                        ? $"//{src.LinkUrl.Trim()}"
                        : src.LinkUrl.TrimStart('~'),
                    Target = src.LinkTarget
                };
            }

            // An empty image GUID drops the whole slide, even when it has a link.
            if (src.Image.Equals(Guid.Empty))
            {
                return null;
            }

            // The alt text is the title passed through StripHtml and then Slugify. A null title
            // gives an empty alt text.
            var alt = src.Title?.StripHtml().Slugify() ?? string.Empty;

            // The high-resolution rendition is exactly twice the normal size, 1360×766 against
            // 680×383. Src slugifies the alt text a second time for its alias, while SrcHiRes uses
            // the alt text as it is.
            var image = new ImageModel()
            {
                Alt = alt,
                Src = urlFacade.GetImageUrl(
                    imageGuid: src.Image,
                    alias: alt.Slugify(),
                    width: 680, // Constant value
                    height: 383 // Constant value
                ),
                SrcHiRes = urlFacade.GetImageUrl(
                    imageGuid: src.Image,
                    alias: alt,
                    width: 1360, // Constant value
                    height: 766 // Constant value
                )
            };

            // HideTitle replaces the title with an empty string. The text and the button are
            // unaffected.
            return new ContentCarouselItemViewModel()
            {
                Id = src.Id.ToString(),
                Title = src.HideTitle ? string.Empty : src.Title,
                Text = src.Text,
                Button = link,
                Image = image
            };
        }
    }
}
