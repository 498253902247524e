/*
 * FAQ page data with breadcrumbs, a back link, creation date, description and text. It also holds
 * lists of responsive images, social links, related article teasers and tile stories, plus
 * string-keyed URL and localization maps.
 */
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.Links;
using System;
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Faqs
{
    public class FaqModel : BreadcrumbsModel
    {
        public string Title { get; set; }
        public LinkModel BackLink { get; set; }
        public DateTime Created { get; set; }
        public int Time { get; set; }
        public string Description { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// The qualified type names resolve through the enclosing RalvaNix.Application.Models
        /// namespace, not through the property named Images.
        /// </summary>
        public List<Images.ResponsiveImageModel> Images { get; set; }
        public List<SocialLinkModel> SocialLinks { get; set; }
        public List<Articles.ArticleTeaserModel> RelatedArticles { get; set; }
        public List<Tiles.TileItemModel> RelatedStories { get; set; }
        public Dictionary<string, string> Url { get; set; }
        public Dictionary<string, string> Localization { get; set; }
    }
}
