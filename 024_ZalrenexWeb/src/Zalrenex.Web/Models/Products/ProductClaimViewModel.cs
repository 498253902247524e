/*
 * One product claim: an identifier, an icon and a label.
 */
namespace Zalrenex.Web.Models.Products
{
    public class ProductClaimViewModel
    {
        public string Id { get; set; }
        public string Icon { get; set; }
        public string Label { get; set; }
    }
}
