/*
 * Lists search index names as const strings grouped by prefix, each written as a prefix, a dot and
 * a content kind. Because they are const, the compiler copies their values into calling
 * assemblies, so a change here reaches another assembly only after that assembly is rebuilt.
 * Unlike the ClassNames members, they can serve as switch case labels and attribute arguments.
 */
using System;

namespace RalvaNix.Domain.Search
{
    public class SearchIndexNames
    {

        public const String ZalrenexProducts = "Zalrenex.Products";
        public const String ZalrenexProductTexts = "Zalrenex.ProductTexts";
        public const String ZalrenexPages = "Zalrenex.Pages";

        public const String DorbebexProducts = "Dorbebex.Products";
        public const String DorbebexProductTexts = "Dorbebex.ProductTexts";
        public const string DorbebexArticles = "Dorbebex.Articles";
        public const String DorbebexOtherPages = "Dorbebex.OtherPages";

        public const String ZaltetixProducts = "Zaltetix.Products";
        public const String ZaltetixProductTexts = "Zaltetix.ProductTexts";
        public const string ZaltetixArticles = "Zaltetix.Articles";
        public const String ZaltetixOtherPages = "Zaltetix.OtherPages";

        public const String RalvaNixPages = "RalvaNix.Pages";

        public const String BakerySolutionsPages = "BakerySolutions.Pages";
        public const String BakerySolutionsProducts = "BakerySolutions.Products";
        public const String BakerySolutionsProductTexts = "BakerySolutions.ProductTexts";
    }
}
