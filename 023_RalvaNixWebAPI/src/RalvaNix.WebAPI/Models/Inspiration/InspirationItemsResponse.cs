/*
 * Response body for one page of inspiration listing items: the item view models together with the
 * pagination data for that page.
 */
using System.Collections.Generic;
using RalvaNix.Application.Web.BakerySolutions.Models.Pages;
using RalvaNix.Domain.Common;

namespace RalvaNix.WebAPI.Models.Inspiration
{
    public class InspirationItemsResponse
    {
        public IList<InspirationListingItemViewModel> Items { get; set; }

        public Pagination Pagination { get; set; }
    }
}
