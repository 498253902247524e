/*
 * A link that also carries a theme string.
 */
namespace RalvaNix.Application.Models.Links
{
    public class ThemeLinkModel : LinkModel
    {
        public string Theme { get; set; }
    }
}
