/*
 * Everything a product detail widget shows: the product's names, text content, parameters, tags,
 * actions, claims and gallery. It also nests back link, teaser panel and product panel widget
 * models.
 */
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.General;
using Zalrenex.Web.Models.Widgets.BackLink;
using Zalrenex.Web.Models.Widgets.ProductPanel;
using Zalrenex.Web.Models.Widgets.TeaserPanel;
using Zalrenex.Web.Models.Widgets.WysiwygContent;
using System.Collections.Generic;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Gallery;

namespace Zalrenex.Web.Models.Products
{
    public class ProductDetailViewModel: BaseWidgetViewModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string LegalName { get; set; }

        public string Perex { get; set; }

        /// <summary>
        /// WysiwygContent is a nested widget model, while Perex and Oneliner are plain strings.
        /// </summary>
        public WysiwygContentViewModel WysiwygContent { get; set; }

        public string Oneliner { get; set; }

        public string ShowMoreInfoAnchorId { get; set; }

        /// <summary>
        /// Parameters and Claims have the same shape of id, icon and label, but they stay separate
        /// lists.
        /// </summary>
        public List<ProductParameterViewModel> Parameters { get; set; }

        public List<PageTagViewModel> Tags { get; set; }

        public List<PageActionViewModel> Actions { get; set; }

        public List<ProductClaimViewModel> Claims { get; set; }

        public GalleryViewModel Gallery { get; set; }

        public BackLinkViewModel BackLink { get; set; }

        public TeaserPanelViewModel TeaserPanel { get; set; }

        public ProductPanelViewModel ProductPanel { get; set; }
    }
}
