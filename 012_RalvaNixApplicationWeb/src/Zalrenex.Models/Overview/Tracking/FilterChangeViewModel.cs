/*
 * Tracking setting for filter changes: an on/off switch and an event name.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Overview
{
    public class FilterChangeViewModel
    {
        public bool TrackingEnabled { get; set; }
        public string Event { get; set; }
    }
}
