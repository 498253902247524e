/*
 * Holds the string keys for consents as public constants. Most keys follow a dotted pattern: a
 * leading segment naming a site or brand, an optional form name, and a last segment such as Gdpr,
 * Marketing or TrackingConsent. A few keys, such as ContactForm, FranchiseForm, NewsletterForm and
 * MarketingConsent, have no leading segment at all.
 */
namespace RalvaNix.Domain.Consents
{
    public class ConsentNames
    {
        /// <summary>
        /// Because these are const, their values are compiled into every assembly that uses them,
        /// so a changed value only reaches callers after they are rebuilt.
        /// </summary>
        public const string DorbebexTrackingConsent = "Dorbebex.TrackingConsent";
        public const string ZalrenexTrackingConsent = "Zalrenex.TrackingConsent";

        /// <summary>
        /// DonutsB2bTrackingConsent shares the DonutsB2B prefix of the form keys below, even though
        /// its own name is cased differently.
        /// </summary>
        public const string DonutsTrackingConsent = "Donuts.TrackingConsent";
        public const string DonutsB2bTrackingConsent = "DonutsB2B.TrackingConsent";
        public const string ZalrenexNewsletterConsent = "Zalrenex.Newsletter";
        public const string ZalrenexProductInspirationNewsletterConsent = "Zalrenex.ProductInspirationNewsletter";
        public const string ContactFormConsent = "ContactForm";
        public const string FranchiseFormConsent = "FranchiseForm";
        public const string NewsletterFormConsent = "NewsletterForm";
        public const string ZalrenexNewsletterFormConsent = "Zalrenex.NewsletterForm";
        public const string MarketingConsent = "MarketingConsent";

        public const string DonutsWhereToBuyGdpr = "Donuts.WhereToBuy.Gdpr";

        /// <summary>
        /// Keys for the same form differ only in their last segment, e.g.
        /// DonutsB2B.ContactForm.Gdpr and DonutsB2B.ContactForm.Marketing, so one form can record
        /// both consents separately.
        /// </summary>
        public const string DonutsB2BContactFormGdpr = "DonutsB2B.ContactForm.Gdpr";
        public const string DonutsB2BContactFormMarketing = "DonutsB2B.ContactForm.Marketing";
        public const string DonutsB2BNewsletterFormGdpr = "DonutsB2B.NewsletterForm.Gdpr";
        public const string DonutsB2BNewsletterFormMarketing = "DonutsB2B.NewsletterForm.Marketing";

        public const string ZaltetixNewsletterFormConsent = "Zaltetix.NewsletterForm.Gdpr";
        public const string ZaltetixNewsletterFormMarketingConsent = "Zaltetix.NewsletterForm.Marketing";
        public const string ZaltetixTrackingConsent = "Zaltetix.TrackingConsent";
        public const string ZaltetixFranchiseFormConsent = "Zaltetix.FranchiseForm.Gdpr";
        public const string ZaltetixContactFormConsent = "Zaltetix.ContactForm.Gdpr";

        public const string RalvaNixTrackingConsent = "RalvaNix.TrackingConsent";

        public const string BakerySolutionsTrackingConsent = "BakerySolutions.TrackingConsent";

        public const string RalvaNixNewsletterFormGdpr = "RalvaNix.NewsletterForm.Gdpr";
        public const string RalvaNixNewsletterFormMarketing = "RalvaNix.NewsletterForm.Marketing";

        /// <summary>
        /// The BakerySolutions contact form pairs Gdpr with Newsletter rather than with Marketing.
        /// </summary>
        public const string BakerySolutionsContactFormGdprConsent = "BakerySolutions.ContactForm.Gdpr";
        public const string BakerySolutionsContactFormNewsletterConsent = "BakerySolutions.ContactForm.Newsletter";

        public const string CalratorNewsletterFormGdpr = "Calrator.NewsletterForm.Gdpr";
        public const string CalratorTrackingConsent = "Calrator.TrackingConsent";
    }
}
