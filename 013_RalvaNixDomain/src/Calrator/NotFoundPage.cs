/*
 * Content for a not-found page: headline, sub-headline, body and jumbo text, plus a flag to
 * disallow indexing.
 */
namespace RalvaNix.Domain.Calrator
{
    public class NotFoundPage : BasePage
    {
        public string NotFoundHeadline { get; set; }
        public string NotFoundSubHeadline { get; set; }
        public string NotFoundContent { get; set; }
        public string JumboText { get; set; }
        public bool DisallowIndexing { get; set; }
    }
}
