/*
 * Holds the footer logo as a link, plus a sequence of navigation links.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models
{
    using System.Collections.Generic;

    public class FooterNavigationModel
    {
        public LinkModel Logo { get; set; }

        public IEnumerable<LinkModel> Navigation { get; set; }
    }
}
