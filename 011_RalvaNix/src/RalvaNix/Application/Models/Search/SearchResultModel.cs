/*
 * Groups search results into article, product and other sections. Each section is a
 * SearchResultSectionModel with its own API address and hit count. It also holds a title,
 * localized strings and a no-results image.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Products;

namespace RalvaNix.Application.Models.Search
{
    public class SearchResultModel
    {
        public string Title { get; set; }

        public SearchResultSectionModel<ArticleTeaserModel> Articles { get; set; }

        public SearchResultSectionModel<ProductTeaserModel> Products { get; set; }

        public SearchResultSectionModel<SearchResultItemModel> Other { get; set; }

        public Dictionary<string, string> Localization { get; set; }

        public ResponsiveImageModel NoResultsImage { get; set; }
    }
}
