/*
 * ArticleTeaserModel is the short form of an article with a plain image and URL;
 * LatestArticlesModel groups such teasers under a title with string-keyed maps.
 */
using RalvaNix.Application.Models.Images;
using System;
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Articles
{
    public class ArticleTeaserModel
    {
        public string Title { get; set; }
        public string Summary { get; set; }
        public ImageModel Image { get; set; }
        public int Time { get; set; }
        public DateTime Created { get; set; }
        public string Url { get; set; }
    }

    public class LatestArticlesModel
    {
        public string Title { get; set; }
        public Dictionary<string, string> Localization { get; set; }
        /// <summary>
        /// Unlike the IEnumerable sequences in sibling models, this is a mutable List.
        /// </summary>
        public List<ArticleTeaserModel> Articles { get; set; }
        public Dictionary<string, string> Url { get; set; }
    }
}
