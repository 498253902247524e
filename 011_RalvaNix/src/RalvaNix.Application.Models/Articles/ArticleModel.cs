/*
 * Full article page data with breadcrumbs: text, category, responsive image, creation date, meta
 * title and description, a back link and related FavouriteProductModel products. DocumentNamePath
 * is also exposed as separate segments through DocumentNames.
 */
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Models.Products;
using System;
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Articles
{
    public class ArticleModel : BreadcrumbsModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string Category { get; set; }
        public ResponsiveImageModel Image { get; set; }
        public DateTime Created { get; set; }
        public int Time { get; set; }
        public string Share { get; set; }
        public LinkModel BackLink { get; set; }
        public string MetaTitle { get; set; }
        public string MetaDescription { get; set; }
        public string DocumentNamePath { get; set; }
        /// <summary>
        /// Recomputed on every read, returning a new array each time; "/a/b//c/" gives
        /// ["a","b","c"], because leading, trailing and doubled slashes produce no empty segments.
        /// </summary>
        public string[] DocumentNames 
        { 
            get 
            { 
                if (!string.IsNullOrEmpty(DocumentNamePath))
                {
                    return DocumentNamePath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                }
                // A null or empty path yields an empty array, never null.
                return new string[] { };
            } 
        }
        public IEnumerable<FavouriteProductModel> Products { get; set; }
    }
}
