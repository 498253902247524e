/*
 * A link with one extra flag that marks whether it is selected.
 */
namespace RalvaNix.Application.Models.Links
{
    public class NavigationLinkModel : LinkModel
    {
        public bool Selected { get; set; }
    }
}
