/*
 * Same ordering scheme as the category service, but for products on a page, split further by a
 * Guid group. Each group on a page has its own Order sequence starting at 1. Overloads without a
 * group pass Guid.Empty, so calls without a group all share one group. Create adds to the end of
 * its group, Delete closes the gap within that group, and the move methods swap with the nearest
 * neighbour in the same group.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Products
{
    public class RelatedProductService
    {
        private readonly IRelatedProductRepository relatedProductRepository;

        public RelatedProductService(IRelatedProductRepository relatedProductRepository)
        {
            this.relatedProductRepository = relatedProductRepository ?? throw new ArgumentNullException(nameof(relatedProductRepository));
        }

        public RelatedProduct GetRelatedProduct(int pageId, int productId)
        {
            return GetRelatedProduct(pageId, productId, Guid.Empty);
        }

        public RelatedProduct GetRelatedProduct(int pageId, int productId, Guid group)
        {
            return this.relatedProductRepository.GetSingle(x => x.PageId == pageId && x.ProductId == productId && x.Group == group);
        }

        public IEnumerable<RelatedProduct> GetRelatedProducts(int pageId)
        {
            return GetRelatedProducts(pageId, Guid.Empty);
        }

        public IEnumerable<RelatedProduct> GetRelatedProducts(int pageId, Guid group)
        {
            return this.relatedProductRepository.GetAll(x => x.PageId == pageId && x.Group == group);
        }

        public IEnumerable<RelatedProduct> GetAllRelatedProducts(int pageId)
        {
            // Unlike GetRelatedProducts, this returns rows of every group, so Order values can
            // repeat across the result.
            return this.relatedProductRepository.GetAll(x => x.PageId == pageId);
        }

        public RelatedProduct Create(int pageId, int productId)
        {
            return Create(pageId, productId, Guid.Empty);
        }

        public RelatedProduct Create(int pageId, int productId, Guid group)
        {
            // Only rows in the same group count for the duplicate check and the next Order, so one
            // product can appear once in each group.
            IEnumerable<RelatedProduct> relatedProducts = this.GetRelatedProducts(pageId, group);

            // A product already in the group gives null, and nothing is saved.
            if (relatedProducts.Any(x => x.ProductId == productId))
                return null;

            // A group holding orders 1 and 2 gives the new row 3; an empty group starts at 1.
            RelatedProduct relatedProduct = new RelatedProduct()
            {
                PageId = pageId,
                ProductId = productId,
                Order = relatedProducts.Count() > 0 ? relatedProducts.Max(x => x.Order) + 1 : 1,
                Group = group
            };

            return this.relatedProductRepository.CreateOrUpdate(relatedProduct);
        }

        public void Delete(RelatedProduct relatedProduct)
        {
            Guard.Null(() => relatedProduct);

            // Later rows of the same page and group move up one place before the delete; other
            // groups keep their Order values.
            this.relatedProductRepository.GetAll(x => x.PageId == relatedProduct.PageId && x.Order > relatedProduct.Order && x.Group == relatedProduct.Group).ForEach(x =>
            {
                x.Order--;
                this.relatedProductRepository.CreateOrUpdate(x);
            });

            this.relatedProductRepository.Delete(relatedProduct);
        }

        public void MoveUp(RelatedProduct relatedProduct)
        {
            // Nearest row above within the same group; if there is none, the row is already first
            // and the call returns without saving.
            RelatedProduct other = this.relatedProductRepository.GetAll(x => x.PageId == relatedProduct.PageId && x.Order < relatedProduct.Order && x.Group == relatedProduct.Group).OrderByDescending(x => x.Order).FirstOrDefault();

            if (other == null)
                return;

            int temp = other.Order;
            other.Order = relatedProduct.Order;
            this.relatedProductRepository.CreateOrUpdate(other);

            // The neighbour is saved before this row, so the swap takes two separate writes.
            relatedProduct.Order = temp;
            this.relatedProductRepository.CreateOrUpdate(relatedProduct);
        }

        public void MoveDown(RelatedProduct relatedProduct)
        {
            // Nearest row below within the group, swapped the same way; the last row in its group
            // stays where it is.
            RelatedProduct other = this.relatedProductRepository.GetAll(x => x.PageId == relatedProduct.PageId && x.Order > relatedProduct.Order && x.Group == relatedProduct.Group).OrderBy(x => x.Order).FirstOrDefault();

            if (other == null)
                return;

            int temp = other.Order;
            other.Order = relatedProduct.Order;
            this.relatedProductRepository.CreateOrUpdate(other);

            relatedProduct.Order = temp;
            this.relatedProductRepository.CreateOrUpdate(relatedProduct);
        }
    }
}
