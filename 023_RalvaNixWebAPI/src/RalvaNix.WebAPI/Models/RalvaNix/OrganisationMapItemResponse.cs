/*
 * Response body wrapping a sequence of organisation map item view models.
 */
using System.Collections.Generic;

namespace RalvaNix.WebAPI.Models.RalvaNix
{
    public class OrganisationMapItemResponse
    {
        public IEnumerable<OrganisationMapItemViewModel> Items { get; set; }
    }
}
