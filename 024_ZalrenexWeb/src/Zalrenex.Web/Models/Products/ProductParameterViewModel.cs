/*
 * One product parameter, shown as an icon with a label.
 */
namespace Zalrenex.Web.Models.Products
{
    public class ProductParameterViewModel
    {
        public string Id { get; set; }

        public string Icon { get; set; }

        public string Label { get; set; }
    }
}
