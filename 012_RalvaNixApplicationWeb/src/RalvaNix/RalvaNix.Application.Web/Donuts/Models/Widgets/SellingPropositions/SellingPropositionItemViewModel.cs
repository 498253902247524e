/*
 * Describes one selling proposition as a title, a text, an image string and that image's
 * alternative text.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.SellingPropositions
{
    public class SellingPropositionItemViewModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Image { get; set; }
        public string ImageAlt { get; set; }
    }
}
