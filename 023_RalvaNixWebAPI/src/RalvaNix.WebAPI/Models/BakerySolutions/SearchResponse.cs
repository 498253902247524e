/*
 * Response carrying a list of SerpItemViewModel entries in Items.
 */
using System.Collections.Generic;
using RalvaNix.Application.Web.BakerySolutions.Models;

namespace RalvaNix.WebAPI.Models.BakerySolutions
{
    public class SearchResponse
    {
        public List<SerpItemViewModel> Items { get; set; }
    }
}
