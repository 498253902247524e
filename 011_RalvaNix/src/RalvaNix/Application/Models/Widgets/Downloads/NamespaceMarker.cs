/*
 * Empty internal static class; it is the only type this file declares in Widgets.Downloads.
 */
namespace RalvaNix.Application.Models.Widgets.Downloads
{
    internal static class NamespaceMarker
    {
    }
}
