/*
 * One selectable filter option, with its id, label, checked state and a new flag.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Overview
{
    public class OverviewFilterItemViewModel
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public bool Checked { get; set; }
        public bool IsNew { get; set; }
    }
}
