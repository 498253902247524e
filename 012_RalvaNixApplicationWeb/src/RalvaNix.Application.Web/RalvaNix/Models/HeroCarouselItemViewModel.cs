/*
 * One hero carousel slide: id, title with a theme, description, link, image and a list of videos,
 * none of which is initialized.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class HeroCarouselItemViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string TitleTheme { get; set; }
        public string Description { get; set; }
        public LinkViewModel Link { get; set; }
        public ImageViewModel Image { get; set; }
        public List<VideoViewModel> Video { get; set; }
    }
}
