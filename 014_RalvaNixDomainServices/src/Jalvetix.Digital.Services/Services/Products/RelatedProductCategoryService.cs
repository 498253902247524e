/*
 * Keeps an ordered list of product categories for each page, each row holding an Order position
 * that starts at 1. Create adds a row at the end, Delete moves later rows up one place to close
 * the gap, and MoveUp and MoveDown swap Order values with the nearest neighbour. Each change is
 * saved row by row through CreateOrUpdate.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Products
{
    public class RelatedProductCategoryService
    {
        private readonly IRelatedProductCategoryRepository relatedCategoryRepository;

        public RelatedProductCategoryService(IRelatedProductCategoryRepository relatedCategoryRepository)
        {
            // A missing repository fails here, when the service is built, rather than at the first
            // call.
            this.relatedCategoryRepository = relatedCategoryRepository ?? throw new ArgumentNullException(nameof(relatedCategoryRepository));
        }

        public RelatedProductCategory GetRelatedProductCategory(int pageId, int productCategoryId)
        {
            return this.relatedCategoryRepository.GetSingle(x => x.PageId == pageId && x.ProductCategoryId == productCategoryId);
        }

        public IEnumerable<RelatedProductCategory> GetRelatedProductCategories(int pageId)
        {
            return this.relatedCategoryRepository.GetAll(x => x.PageId == pageId);
        }

        public RelatedProductCategory Create(int pageId, int productCategoryId)
        {
            // Reads the page's rows once; they serve both the duplicate check and the next Order
            // value.
            IEnumerable<RelatedProductCategory> relatedProductCategories = this.GetRelatedProductCategories(pageId);

            // A category already on the page is not added again, and the caller gets null instead
            // of the existing row.
            if (relatedProductCategories.Any(x => x.ProductCategoryId == productCategoryId))
                return null;

            // New rows go last: with orders 1, 2 and 3 already present the new row gets 4, and on
            // an empty page it gets 1.
            RelatedProductCategory relatedCategory = new RelatedProductCategory()
            {
                PageId = pageId,
                ProductCategoryId = productCategoryId,
                Order = relatedProductCategories.Count() > 0 ? relatedProductCategories.Max(x => x.Order) + 1 : 1
            };

            return this.relatedCategoryRepository.CreateOrUpdate(relatedCategory);
        }

        public void Delete(RelatedProductCategory relatedProductCategory)
        {
            Guard.Null(() => relatedProductCategory);

            // Rows after the deleted one on the same page move up one place before the delete
            // runs, so deleting Order 2 from 1, 2, 3 turns 3 into 2 and leaves 1, 2.
            this.relatedCategoryRepository.GetAll(x => x.PageId == relatedProductCategory.PageId && x.Order > relatedProductCategory.Order).ForEach(x =>
            {
                x.Order--;
                this.relatedCategoryRepository.CreateOrUpdate(x);
            });

            this.relatedCategoryRepository.Delete(relatedProductCategory);
        }

        public void MoveUp(RelatedProductCategory relatedProductCategory)
        {
            // Picks the row just above, which is the highest Order still below this one; if this
            // row is already first there is none, and nothing changes.
            RelatedProductCategory other = this.relatedCategoryRepository.GetAll(x => x.PageId == relatedProductCategory.PageId && x.Order < relatedProductCategory.Order).OrderByDescending(x => x.Order).FirstOrDefault();

            if (other == null)
                return;

            int temp = other.Order;
            other.Order = relatedProductCategory.Order;
            this.relatedCategoryRepository.CreateOrUpdate(other);

            relatedProductCategory.Order = temp;
            this.relatedCategoryRepository.CreateOrUpdate(relatedProductCategory);
        }

        public void MoveDown(RelatedProductCategory relatedProductCategory)
        {
            // Mirror of MoveUp: the neighbour is the lowest Order above this one, and the two rows
            // swap values, so orders 2 and 3 become 3 and 2.
            RelatedProductCategory other = this.relatedCategoryRepository.GetAll(x => x.PageId == relatedProductCategory.PageId && x.Order > relatedProductCategory.Order).OrderBy(x => x.Order).FirstOrDefault();

            if (other == null)
                return;

            int temp = other.Order;
            other.Order = relatedProductCategory.Order;
            this.relatedCategoryRepository.CreateOrUpdate(other);

            relatedProductCategory.Order = temp;
            this.relatedCategoryRepository.CreateOrUpdate(relatedProductCategory);
        }
    }
}
