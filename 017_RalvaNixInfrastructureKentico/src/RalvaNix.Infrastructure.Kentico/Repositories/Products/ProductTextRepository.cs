/*
 * Adds or removes one like on the ProductText row matched by product id and culture, and otherwise
 * reads through CachedRepository. Both methods query the provider for the first row with that
 * ProductID and Culture and return quietly when there is none. Otherwise they change Likes by one
 * and save the row with CreateOrUpdate.
 */
using System.Linq;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    using AutoMapper;

    public class ProductTextRepository : CachedRepository<ProductTextInfo, ProductText>, IProductTextRepository
    {
        public ProductTextRepository(IMapper mapper)
            : base(mapper, false)
        {
        }

        public void AddLikeToProductText(int productId, string culture)
        {
            // If several rows share the product and culture, FirstOrDefault changes only the first
            // one.
            var productText = provider.GetQuery().WhereEquals("ProductID", productId).WhereEquals("Culture", culture).FirstOrDefault();

            if (productText == null)
            {
                return;
            }

            productText.Likes++;
            provider.CreateOrUpdate(productText);
        }

        public void RemoveLikeFromProductText(int productId, string culture)
        {
            var productText = provider.GetQuery().WhereEquals("ProductID", productId).WhereEquals("Culture", culture).FirstOrDefault();

            if (productText == null)
            {
                return;
            }

            productText.Likes--;
            provider.CreateOrUpdate(productText);
        }
    }
}
