/*
 * Empty internal static class; it is the only type this file declares in Widgets.MeetDonuts.
 */
namespace RalvaNix.Application.Models.Widgets.MeetDonuts
{
    internal static class NamespaceMarker
    {
    }
}
