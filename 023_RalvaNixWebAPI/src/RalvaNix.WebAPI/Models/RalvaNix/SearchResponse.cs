/*
 * Response body holding a list of search result item view models.
 */
using System.Collections.Generic;
using RalvaNix.Application.Web.BakerySolutions.Models;

namespace RalvaNix.WebAPI.Models.RalvaNix
{
    public class SearchResponse
    {
        public List<SerpItemViewModel> Items { get; set; }
    }
}
