/*
 * Empty internal static class; it is the only type this file declares in Widgets.MeetTheDonuts.
 */
namespace RalvaNix.Application.Models.Widgets.MeetTheDonuts
{
    internal static class NamespaceMarker
    {
    }
}
