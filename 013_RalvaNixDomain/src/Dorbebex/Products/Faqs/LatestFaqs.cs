/*
 * A latest-FAQs block with the label and URL of its show-all button.
 */
namespace RalvaNix.Domain.Dorbebex.Faqs
{
    public class LatestFaqs : BasePage
    {
        public string ShowAllButtonLabel { get; set; }
        public string ShowAllButtonUrl { get; set; }
    }
}
