/*
 * Empty internal static class; it is the only type this file declares in Abstractions.Pages.
 */
namespace RalvaNix.Domain.Abstractions.Pages
{
    internal static class NamespaceMarker
    {
    }
}
