/*
 * Mutable data holder for a category's title, API string, hit count and panels.
 */
using System.Collections.Generic;
using RalvaNix.Application.Web.BakerySolutions.Models;

namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class ArticleCategoryViewModel
    {
        public string Title { get; set; }
        public string Api { get; set; }
        public int Hits { get; set; }
        /// <summary>
        /// Stays null until set.
        /// </summary>
        public List<PanelViewModel> Items { get; set; }
    }
}
