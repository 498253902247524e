/*
 * Mutable data holder for one business-unit entry: tab title, content, image and button link.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class BusinessUnitsItemViewModel
    {
        public string Id { get; set; }
        public string UrlSlug { get; set; }
        public ImageViewModel Image { get; set; }
        public string TabTitle { get; set; }
        /// <summary>
        /// False by default until assigned.
        /// </summary>
        public bool IsActive { get; set; }
        public string ContentTitle { get; set; }
        public string Content { get; set; }
        public LinkViewModel Button { get; set; }
    }
}
