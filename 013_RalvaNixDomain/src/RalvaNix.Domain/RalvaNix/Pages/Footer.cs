/*
 * Footer model that adds a logo URL to Base.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class Footer : Base
    {
        public string LogoUrl { get; set; }
    }
}
