/*
 * Page model wrapping one product detail widget.
 */
namespace Zalrenex.Web.Models.Products
{
    public class ProductPageViewModel: BasePageViewModel
    {
        public ProductDetailViewModel ProductDetail { get; set; }
    }
}
