/*
 * An article category with a title, Api string, Hits count and teasers; Hits is set independently
 * of Items.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Articles
{
    public class ArticleCategoryModel
    {
        public string Title { get; set; }
        public string Api { get; set; }
        public int Hits { get; set; }
        public IEnumerable<ArticleTeaserModel> Items { get; set; }
    }
}
