/*
 * Response carrying a list of panel view models in Items.
 */
using System.Collections.Generic;
using RalvaNix.Application.Web.BakerySolutions.Models;

namespace RalvaNix.WebAPI.Models.Articles
{
    public class ArticleResponse
    {
        public List<PanelViewModel> Items { get; set; }
    }
}
