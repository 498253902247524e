/*
 * Empty internal static class; it is the only type this file declares in Dorbebex.Tiles.
 */
namespace RalvaNix.Application.Models.Dorbebex.Tiles
{
    internal static class NamespaceMarker
    {
    }
}
