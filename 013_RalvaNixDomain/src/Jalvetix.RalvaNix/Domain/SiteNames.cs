/*
 * Names the sites as string constants. Being const, their values are copied into calling code at
 * compile time, so changing one needs those callers rebuilt.
 */
namespace RalvaNix.Domain
{
    public static class SiteNames
    {
        public const string Dorbebex = "Dorbebex";

        public const string Zalrenex = "Zalrenex";

        public const string Donuts = "Donuts";

        public const string DonutsB2B = "DonutsB2B";

        public const string Zaltetix = "Zaltetix";

        public const string RalvaNix = "RalvaNix";

        public const string Calrator = "Calrator";

        public const string BakerySolutions = "BakerySolutions";
    }
}
