/*
 * Page model that wraps a product catalogue widget. The widget holds paging counts, the API
 * address, an optional hero banner, categories and footnotes.
 */
using RalvaNix.Application.Web.Zalrenex.Models.Products;
using System.Collections.Generic;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using Zalrenex.Web.Models.Widgets.HeroBanner;

namespace Zalrenex.Web.Models.Products
{
    public class ProductCataloguePageViewModel : BasePageViewModel
    {
        public ProductCatalogueViewModel ProductCatalogue { get; set; }
    }

    public class ProductCatalogueViewModel : BaseWidgetViewModel
    {
        public int AddOnShowMore { get; set; }

        public int InitialProductsPerPage { get; set; }

        public string Apiurl { get; set; }

        /// <summary>
        /// The flag is kept separate from HeroBanner, so a banner model can be present while the
        /// flag is false.
        /// </summary>
        public bool IsHeroBannerDisplayed { get; set; }

        public HeroBannerViewModel HeroBanner { get; set; }

        public IEnumerable<CategoryViewModel> Categories { get; set; }

        public IEnumerable<FootNoteViewModel> Footnotes { get; set; }
    }
}
