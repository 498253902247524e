/*
 * Holds one culture's alias, display name and page URL as plain settable properties.
 */
namespace RalvaNix.Application.Web.Models
{
    public class PageInfoCulture
    {
        public string CultureAlias { get; set; }
        public string Url { get; set; }
        public string CultureName { get; set; }
    }
}
