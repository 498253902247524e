/*
 * Empty internal static class; it is the only type this file declares in Widgets.Banners.
 */
namespace RalvaNix.Application.Models.Widgets.Banners
{
    internal static class NamespaceMarker
    {
    }
}
