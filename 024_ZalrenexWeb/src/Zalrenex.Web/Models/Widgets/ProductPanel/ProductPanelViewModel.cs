using System.Collections.Generic;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Gallery;

namespace Zalrenex.Web.Models.Widgets.ProductPanel
{
    public class ProductPanelViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Gets or sets the size of teaser items.
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// Gets or sets the list of items to be displayed.
        /// </summary>
        public IEnumerable<ProductPanelItemViewModel> Items { get; set; }

        /// <summary>
        /// Gets or sets the dictionary of URL endpoints where data can be resolved.
        /// </summary>
        public Dictionary<string, string> Url { get; set; }

        /// <summary>
        /// Gets or sets the analytics.
        /// </summary>
        public ProductPanelAnalyticsViewModel Analytics { get; set; }
    }

    public class ProductPanelItemViewModel
    {
        /// <summary>
        /// Kentico's 'CMS_Document.DocumentPageId'.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the URL of associated page.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the perex.
        /// </summary>
        public string Perex { get; set; }

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        public GalleryItemImageViewModel Image { get; set; }

        /// <summary>
        /// Gets or sets the type of the item.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the tags.
        /// </summary>
        public List<PageTagViewModel> Tags { get; set; }

        /// <summary>
        /// Gets or sets the label of 'Read more' link.
        /// </summary>
        public string ReadMore { get; set; }
    }
}
