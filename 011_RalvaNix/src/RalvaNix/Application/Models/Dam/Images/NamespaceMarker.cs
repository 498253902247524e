/*
 * Empty internal static class; it is the only type this file declares in Dam.Images.
 */
namespace RalvaNix.Application.Models.Dam.Images
{
    internal static class NamespaceMarker
    {
    }
}
