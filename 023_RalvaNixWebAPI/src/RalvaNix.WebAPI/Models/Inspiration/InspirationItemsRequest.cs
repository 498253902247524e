/*
 * Request holding a page size, a page number and a tab name.
 */
namespace RalvaNix.WebAPI.Models.Inspiration
{
    public class InspirationItemsRequest
    {
        public int PageSize { get; set; }

        public int Page { get; set; }

        public string Tab { get; set; }
    }
}
