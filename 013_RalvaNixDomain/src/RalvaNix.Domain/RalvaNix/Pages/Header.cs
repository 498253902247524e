/*
 * Header model that adds one URL setting, SerpUrl.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class Header : Base
    {
        public string SerpUrl { get; set; }
    }
}
