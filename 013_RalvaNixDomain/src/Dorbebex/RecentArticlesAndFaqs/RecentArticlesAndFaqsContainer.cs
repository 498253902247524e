/*
 * A container block with the label and URL of a show-all button.
 */
namespace RalvaNix.Domain.Dorbebex.RecentArticlesAndFaqs
{
    public class RecentArticlesAndFaqsContainer : Base
    {
        public string ShowAllButtonLabel { get; set; }
        public string ShowAllButtonUrl { get; set; }
    }
}
