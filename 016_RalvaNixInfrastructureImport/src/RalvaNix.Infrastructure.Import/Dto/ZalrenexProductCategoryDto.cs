/*
 * Holds the category, subcategory and segment names for the product given by ProductCode, with one
 * string per culture. All three groups have the same eleven culture columns in the same order, so
 * they stay parallel: each culture appears once per group.
 */
namespace RalvaNix.Infrastructure.Import.Dto
{
    public class ZalrenexProductCategoryDto
    {
        public string ProductCode { get; set; }
        public string CategoryEnGB { get; set; }
        /// <summary>
        /// En001 is a separate column from EnGB, so the two English values are stored
        /// independently.
        /// </summary>
        public string CategoryEn001 { get; set; }
        public string CategoryNlBe { get; set; }
        public string CategoryNlNl { get; set; }
        public string CategoryFrBe { get; set; }
        public string CategoryDeDe { get; set; }
        public string CategoryDaDk { get; set; }
        public string CategoryEsEs { get; set; }
        public string CategoryCsCz { get; set; }
        public string CategoryHuHu { get; set; }
        public string CategoryPlPl { get; set; }
        /// <summary>
        /// Subcategory names follow the same culture order as the category names above.
        /// </summary>
        public string SubCategoryEnGB { get; set; }
        public string SubCategoryEn001 { get; set; }
        public string SubCategoryNlBe { get; set; }
        public string SubCategoryNlNl { get; set; }
        public string SubCategoryFrBe { get; set; }
        public string SubCategoryDeDe { get; set; }
        public string SubCategoryDaDk { get; set; }
        public string SubCategoryEsEs { get; set; }
        public string SubCategoryCsCz { get; set; }
        public string SubCategoryHuHu { get; set; }
        public string SubCategoryPlPl { get; set; }
        /// <summary>
        /// Segment names complete the set, again in the same culture order.
        /// </summary>
        public string SegmentEnGB { get; set; }
        public string SegmentEn001 { get; set; }
        public string SegmentNlBe { get; set; }
        public string SegmentNlNl { get; set; }
        public string SegmentFrBe { get; set; }
        public string SegmentDeDe { get; set; }
        public string SegmentDaDk { get; set; }
        public string SegmentEsEs { get; set; }
        public string SegmentCsCz { get; set; }
        public string SegmentHuHu { get; set; }
        public string SegmentPlPl { get; set; }
    }
}
