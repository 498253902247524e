/*
 * Exposes fixed parameter group names as getter-only static properties, and each returns the same
 * literal on every read. None can be reassigned, unlike the public static fields in ClassNames,
 * and none can serve as a const.
 */
namespace RalvaNix.Domain.Products
{
    public static class ProductParameterGroupNames
    {
        public static string Diet { get { return "Diet"; } }
        public static string Allergens { get { return "Allergens"; } }
        public static string Ingredients { get { return "Ingredients"; } }
        public static string Dimensions { get { return "Dimensions"; } }
        public static string Baking { get { return "Baking";} }
        public static string Claims { get { return "Claims";} }
        public static string DonutsMainParameters { get { return "DonutsMainParameters"; } }
        public static string DonutsAdditionalParameters { get { return "DonutsAdditionalParameters"; } }
    }
}
