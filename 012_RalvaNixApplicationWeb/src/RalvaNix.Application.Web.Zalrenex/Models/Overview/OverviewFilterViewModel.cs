/*
 * Pairs a filter's Id and Name with its Items sequence, which is stored as given and not checked.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Zalrenex.Models.Overview
{
    public class OverviewFilterViewModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public IEnumerable<OverviewFilterItemViewModel> Items { get; set; }
    }
}
