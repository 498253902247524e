/*
 * Empty internal static class; it is the only type this file declares in Models.Navigation.
 */
namespace RalvaNix.Application.Models.Navigation
{
    internal static class NamespaceMarker
    {
    }
}
