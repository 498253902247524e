/*
 * Gathers page class identifiers in one static class. Each identifier is a dotted string made of a
 * prefix, a dot and a page type. Most are getter-only properties that return the same literal on
 * every read. Seven are public static fields instead, and any code can reassign those at run time,
 * changing what every later reader sees. No member is a const, so none can appear as a switch case
 * label or an attribute argument.
 */
using System;

namespace RalvaNix.Domain
{
    public static class ClassNames
    {
        public static String ZalrenexHomePage { get { return "Zalrenex.HomePage"; } }
        public static String ZalrenexArticle { get { return "Zalrenex.Article"; } }
        public static String ZalrenexContentPage { get { return "Zalrenex.ContentPage"; } }
        public static String ZalrenexProductCatalogue { get { return "Zalrenex.ProductCatalogue"; } }
        /// <summary>
        /// This is a field, not a property, so its value can be replaced at run time and readers
        /// see the latest assignment.
        /// </summary>
        public static String DorbebexFaq = "Dorbebex.Faq";
        /// <summary>
        /// The member name says WithTwoColumns while the value is "ContentPageTwoColumns";
        /// comparisons go by the value, not by the name.
        /// </summary>
        public static String DorbebexContentPageWithTwoColumns = "Dorbebex.ContentPageTwoColumns";
        public static String DonutsHomepage { get { return "Donuts.HomePage"; } }
        public static String DonutsPage { get { return "Donuts.Page"; } }

        public static String RalvaNixContentPage = "RalvaNix.ContentPage";
        public static String RalvaNixArticle = "RalvaNix.Article";

        public static String DorbebexArticle { get { return "Dorbebex.Article"; } }
        public static String DorbebexArticleList { get { return "Dorbebex.ArticleList"; } }
        public static String DorbebexAboutUsPage { get { return "Dorbebex.AboutUsPage"; } }
        public static String DorbebexContactPage { get { return "Dorbebex.ContactPage"; } }
        public static String DorbebexComponentPage { get { return "Dorbebex.ComponentPage"; } }
        public static String DorbebexLandingPage { get { return "Dorbebex.LandingPage"; } }
        public static String DorbebexLoyaltyProgramPage { get { return "Dorbebex.LoyaltyProgramPage"; } }
        public static String DorbebexMicrosite { get { return "Dorbebex.Microsite"; } }
        public static String DorbebexOurFranchisePage { get { return "Dorbebex.OurFranchisePage"; } }
        public static String DorbebexOurHistoryPage { get { return "Dorbebex.OurHistoryPage"; } }
        public static String DorbebexOurSectorsPage { get { return "Dorbebex.OurSectorsPage"; } }
        public static String DorbebexOurValuesPage { get { return "Dorbebex.OurValuesPage"; } }
        public static String DorbebexStores { get { return "Dorbebex.Stores"; } }
        public static String DorbebexTilePage { get { return "Dorbebex.TilePage"; } }
        public static String DorbebexQuiz { get { return "Dorbebex.Quiz"; } }
        public static String DorbebexCarouselTilePage { get { return "Dorbebex.CarouselTilePage"; } }

        public static String ZaltetixContactPage { get { return "Zaltetix.ContactPage"; } }

        public static String RalvaNixHomePage { get { return "RalvaNix.HomePage"; } }
        public static String RalvaNixNotFoundPage { get { return "RalvaNix.NotFoundPage"; } }
        /// <summary>
        /// This is the only value here written all in lower case, so an ordinal, case-sensitive
        /// comparison matches only that lowercase form.
        /// </summary>
        public static String RalvaNixProduct { get { return "ralvanix.product"; } }

        public static String CalratorHomePage { get { return "Calrator.HomePage"; } }
        /// <summary>
        /// This and the next two Calrator members are reassignable fields like the ones above; only
        /// CalratorHomePage is a property.
        /// </summary>
        public static string CalratorContentPage = "Calrator.ContentPage";
        /// <summary>
        /// The member name ends in RecipeDetailPage while the value ends in Recipe; in the same
        /// way, the next member's value ends in Article.
        /// </summary>
        public static string CalratorRecipeDetailPage = "Calrator.Recipe";
        public static string CalratorArticleDetailPage = "Calrator.Article";

        /// <summary>
        /// Every BakerySolutions name is a getter-only property, so none of them can be reassigned.
        /// </summary>
        public static String BakerySolutionsEntryPage { get { return "BakerySolutions.EntryPage"; } }
        public static String BakerySolutionsBusinessTypeHomePage { get { return "BakerySolutions.BusinessTypeHomePage"; } }
        public static String BakerySolutionsBusinessInsight { get { return "BakerySolutions.BusinessInsight"; } }
        public static String BakerySolutionsProductListing { get { return "BakerySolutions.ProductListing"; } }
        public static String BakerySolutionsConcept { get { return "BakerySolutions.Concept"; } }
        public static String BakerySolutionsRecipeDetail { get { return "BakerySolutions.RecipeDetail"; } }
        public static String BakerySolutionsInspirationListing { get { return "BakerySolutions.InspirationListing"; } }
    }
}
