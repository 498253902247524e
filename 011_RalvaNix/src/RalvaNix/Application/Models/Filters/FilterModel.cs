/*
 * Holds one selectable filter option with its identifier, its label, and its checked and disabled
 * flags.
 */
namespace RalvaNix.Application.Models.Filters
{
    public class FilterModel
    {
        public string Id { get; set; }

        public string Label { get; set; }

        public bool Checked { get; set; }

        public bool Disabled { get; set; }
    }
}
