/*
 * Payload of the listing endpoint: the mapped cards of one page, in the order the query returned
 * them.
 */
using System.Collections.Generic;
using System.Web;
using Calrator.WebAPI.Models.Recipe;

namespace RalvaNix.Application.Web.Calrator.Models.Recipe
{
    public class ListingResponse
    {
        public List<ListingItemViewModel> Items { get; set; }
    }
}
