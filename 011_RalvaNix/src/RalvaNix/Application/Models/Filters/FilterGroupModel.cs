/*
 * Describes one named group of filter options: an identifier, a label, a type string and the
 * options in the group.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Filters
{
    public class FilterGroupModel
    {
        public string Id { get; set; }

        public string Label { get; set; }

        public string Type { get; set; }

        public IEnumerable<FilterModel> Options { get; set; }
    }
}
