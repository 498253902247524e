/*
 * Analytics fields attached to a page action: an event name and three catalogue descriptors.
 */
namespace Zalrenex.Web.Models.General
{
    public class PageActionAnalyticsViewModel
    {
        public string Event { get; set; }
        public string CatalogueMethod { get; set; }
        public string CatalogueSource { get; set; }
        public string CatalogueType { get; set; }
    }
}
