/*
 * Newsletter names exposed as static read-only properties.
 */
namespace RalvaNix.Domain.Newsletters
{
    public class NewsletterNames
    {
        /// <summary>
        /// Unlike const fields, these properties cannot appear in attributes or switch case labels.
        /// Their values are read at run time from this assembly.
        /// </summary>
        public static string ZalrenexNewsletter => "Zalrenex.Newsletter";

        public static string CalratorNewsletter => "Calrator.Newsletter";

        public static string BakerySolutionsNewsletter => "BakerySolutions.Newsletter";
    }
}
