/*
 * Describes where a page sits in a paged result. NextPage and IsLastPage are computed from Page
 * and Pages on every read.
 */
namespace RalvaNix.Domain.Common
{
    public class Pagination
    {
        /// <summary>
        /// Builds a new one-page instance on each read, so IsLastPage is true and NextPage is null.
        /// </summary>
        public static Pagination Empty =>
            new Pagination
            {
                Page = 1,
                Pages = 1
            };

        public int TotalRecords { get; set; }

        public int PageSize { get; set; }

        public int Pages { get; set; }

        public int Page { get; set; }

        public int? NextPage
        {
            get
            {
                // Example: Page 2 of 3 gives 3, while Page 3 of 3 gives null.
                return IsLastPage
                    ? (int?)null
                    : Page + 1;
            }
        }

        public bool IsLastPage
        {
            get
            {
                return Page == Pages;
            }
        }
    }
}
