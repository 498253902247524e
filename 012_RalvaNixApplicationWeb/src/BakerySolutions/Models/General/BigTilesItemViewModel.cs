/*
 * One tile of a big-tiles widget: string id, title, description, a link and an image.
 */
using RalvaNix.Application.Web.RalvaNix.Models;

namespace RalvaNix.Application.Web.BakerySolutions.Models
{
    public class BigTilesItemViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public LinkViewModel Link { get; set; }
        public ImageViewModel Image { get; set; }
    }
}
