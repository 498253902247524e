/*
 * Product listing page adding nothing to BasePage.
 */
namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class ProductListing : BasePage
    {
    }
}
