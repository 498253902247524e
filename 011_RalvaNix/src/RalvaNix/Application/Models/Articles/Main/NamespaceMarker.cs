/*
 * Empty internal static class; it is the only type this file declares in Articles.Main.
 */
namespace RalvaNix.Application.Models.Articles.Main
{
    internal static class NamespaceMarker
    {
    }
}
