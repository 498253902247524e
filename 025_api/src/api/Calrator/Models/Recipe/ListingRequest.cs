/*
 * Query parameters for the listing endpoint: the source, the page and its size, and a parent node,
 * where 0 means none.
 */
using System.Web;

namespace RalvaNix.Application.Web.Calrator.Models.Recipe
{
    public class ListingRequest
    {
        public string Source { get; set; }

        public int Page { get; set; }

        public int PageSize { get; set; }

        public int ParentNodeId { get; set; }
    }
}
