/*
 * Content for an article detail widget: title, perex, rich text, gallery, tags, actions and a
 * related product ID.
 */
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Gallery;
using Zalrenex.Web.Models.General;
using System.Collections.Generic;

namespace Zalrenex.Web.Models.Pages.Article
{
    public class ArticleDetailViewModel: BaseWidgetViewModel
    {
        public GalleryViewModel Gallery { get; set; }

        /// <summary>
        /// The creation, end and release dates are held as preformatted strings; nothing here
        /// parses or compares them.
        /// </summary>
        public string CreationDate { get; set; }

        public string EndDate { get; set; }

        public string ReleaseDate { get; set; }

        public List<PageTagViewModel> Tags { get; set; }

        public string Title { get; set; }

        public string ProductId { get; set; }

        public string Perex { get; set; }

        public string WysiwygContent { get; set; }

        public List<PageActionViewModel> Actions { get; set; }
    }
}
