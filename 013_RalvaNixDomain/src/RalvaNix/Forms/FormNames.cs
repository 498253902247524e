/*
 * String constants that name each form, used as attribute arguments such as FormName, which must
 * be compile-time constants. Because they are const, callers embed the values when compiled, so
 * changing one means rebuilding every assembly that uses it. Values are matched as written, and
 * several differ from their member names, for example FranchiseForm, so nameof of a member is no
 * substitute for the constant.
 */
namespace RalvaNix.Domain.Forms
{
    public class FormNames
    {
        public const string DorbebexContactForm = "DorbebexContactForm";

        public const string FranchiseForm = "DorbebexFranchiseForm";

        public const string DorbebexNewsletterForm = "DorbebexNewsletterForm";

        public const string ZalrenexContactForm = "ZalrenexContactForm";

        public const string ZalrenexNewsletterForm = "ZalrenexNewsletterForm";

        public const string ZalrenexDownloadForm = "DownloadFormZalrenex";

        public const string DonutsWhereToBuyForm = "DonutsWhereToBuyForm";

        public const string DonutsB2bContactUsForm = "DonutsB2BContactUsForm";

        public const string DonutsB2BNewsletterForm = "DonutsB2BNewsletterForm";

        public const string ZaltetixNewsletterForm = "ZaltetixNewsletterForm";

        public const string ZaltetixFranchiseForm = "ZaltetixFranchiseForm";

        public const string ZaltetixContactForm = "ZaltetixContactForm";

        public const string RalvaNixContactForm = "RalvaNixContactForm";

        public const string RalvaNixNewsletterForm = "RalvaNixNewsletterForm";

        public const string RalvaNixAdvisorForm = "RalvaNixAdvisorForm";

        public const string BakerySolutionsContactForm = "BakerySolutionsContactForm";

        public const string BakerySolutionsDownloadCatalogue = "BakerySolutionsDownloadCatalogue";

        public const string CalratorNewsletterForm = "CalratorNewsletterForm";
    }
}
