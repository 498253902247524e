/*
 * Name and text of one footnote in the product catalogue.
 */
namespace Zalrenex.Web.Models.Products
{
    public class FootNoteViewModel
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }
}
